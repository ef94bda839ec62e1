/*
 * Exposes authenticated profile endpoints for reading account details and favorite products,
 * creating and updating account details, and setting like, dislike and favorite flags for an
 * account and product. Every action first passes the target account id to the inherited IsCaller
 * check. When that check fails, it returns an error result carrying Messages.AuthorizationDenied.
 * The injected mapper turns request models into entities, and each data operation uses a newly
 * constructed manager.
 */
using AutoMapper;
using Business.Concrete;
using Business.Constants;
using Core.Utilities.Results;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Models.Entities;
using Models.Models.RequestModels;
using System.Collections.Generic;

namespace ValviTec.Controllers
{
    [ApiController]
    [Authorize]
    public class ProfileController : BaseController
    {
        /// <summary>
        /// The injected mapper is used only to turn AccountDetailModel into AccountDetail before an
        /// add or update.
        /// </summary>
        private readonly IMapper _mapper;
        public ProfileController(IMapper mapper)
        {
            _mapper = mapper;
        }

        [HttpGet]
        [Route("/GetProfile")]
        public IDataResult<AccountDetailView> GetProfile(int accountId)
        {
            // The caller check runs before any data access, so a denied request never reaches a
            // manager.
            if (!IsCaller(accountId))
            {
                return new ErrorDataResult<AccountDetailView>(Messages.AuthorizationDenied);
            }
            IDataResult<AccountDetailView> result = new AccountDetailViewManager().Get(accountId);
            return result;
        }

        [HttpGet]
        [Route("/GetFavoriteProducts")]
        public IDataResult<List<ProductView>> GetFavoriteProducts(int accountId)
        {
            if (!IsCaller(accountId))
            {
                return new ErrorDataResult<List<ProductView>>(Messages.AuthorizationDenied);
            }
            IDataResult<List<ProductView>> result = new AccountsFavoriteProductsViewManager().GetList(accountId);
            return result;
        }

        [HttpPost]
        [Route("/CreateAccountDetail")]
        public IResult CreateAccountDetail(AccountDetailModel model)
        {
            if (!IsCaller(model.AccountId))
            {
                return new ErrorResult(Messages.AuthorizationDenied);
            }
            // The AutoMapper configuration for this pair copies the fields. The manager's Add
            // result is returned as is.
            AccountDetail entity = _mapper.Map<AccountDetailModel, AccountDetail>(model);
            IResult result = new AccountDetailManager().Add(entity);

            return result;
        }

        [HttpPost]
        [Route("/UpdateAccountDetail")]
        public IResult UpdateAccountDetail(AccountDetailModel model)
        {
            // The || short-circuits, so the existing detail is loaded only after IsCaller passes.
            // The stored detail's Id must equal model.Id, which ties the row being updated to the
            // caller's account. When no detail is found, Data?.Id is null, so a model carrying an
            // Id is rejected.
            if (!IsCaller(model.AccountId) || new AccountDetailManager().Get(model.AccountId.Value).Data?.Id != model.Id)
            {
                return new ErrorResult(Messages.AuthorizationDenied);
            }
            AccountDetail entity = _mapper.Map<AccountDetailModel, AccountDetail>(model);
            IResult result = new AccountDetailManager().Update(entity);

            return result;
        }

        [HttpPost]
        [Route("/Like")]
        public IResult Like(int accountId, int productId, int like)
        {
            if (!IsCaller(accountId))
            {
                return new ErrorResult(Messages.AuthorizationDenied);
            }
            // Fetches the single flag record for this account and product. Success decides whether
            // that record is updated or a new one is inserted.
            IDataResult<AccountFavorite> accountFavorite = new AccountFavoriteManager().GetAccountsInfo(productId, accountId);
            if (accountFavorite.Success)
            {
                // like is stored as given, without a range check. A value of 1 clears Dislike, so
                // a record with Like 0 and Dislike 1 becomes Like 1 and Dislike 0. Passing 0
                // leaves Dislike untouched.
                accountFavorite.Data.Like = like;
                if (like == 1)
                {
                    accountFavorite.Data.Dislike = 0;
                }

                // The fetched record, with its changed flags, is passed to Update, and that result
                // is returned directly.
                IResult result = new AccountFavoriteManager().Update(accountFavorite.Data);
                return result;
            }
            else
            {
                // A new record sets only Like, so Dislike and Favorite keep their type defaults.
                AccountFavorite accountFavoriteNew = new AccountFavorite
                {
                    AccountId = accountId,
                    ProductId = productId,
                    Like = like
                };
                IResult result = new AccountFavoriteManager().Add(accountFavoriteNew);
                return result;
            }
        }

        [HttpPost]
        [Route("/Dislike")]
        public IResult Dislike(int accountId, int productId, int dislike)
        {
            if (!IsCaller(accountId))
            {
                return new ErrorResult(Messages.AuthorizationDenied);
            }
            IDataResult<AccountFavorite> accountFavorite = new AccountFavoriteManager().GetAccountsInfo(productId, accountId);
            if (accountFavorite.Success)
            {
                // Mirrors Like: a dislike of 1 clears Like, turning Like 1 and Dislike 0 into Like
                // 0 and Dislike 1. Any other value leaves Like as it was.
                accountFavorite.Data.Dislike = dislike;
                if (dislike == 1)
                {
                    accountFavorite.Data.Like = 0;
                }

                IResult result = new AccountFavoriteManager().Update(accountFavorite.Data);
                return result;
            }
            else
            {
                // A new record sets only Dislike, so Like and Favorite keep their defaults.
                AccountFavorite accountFavoriteNew = new AccountFavorite
                {
                    AccountId = accountId,
                    ProductId = productId,
                    Dislike = dislike
                };
                IResult result = new AccountFavoriteManager().Add(accountFavoriteNew);
                return result;
            }
        }

        [HttpPost]
        [Route("/Favorite")]
        public IResult Favorite(int accountId, int productId, int favorite)
        {
            if (!IsCaller(accountId))
            {
                return new ErrorResult(Messages.AuthorizationDenied);
            }
            IDataResult<AccountFavorite> accountFavorite = new AccountFavoriteManager().GetAccountsInfo(productId, accountId);
            if (accountFavorite.Success)
            {
                // Favorite is independent of Like and Dislike, so no other flag changes here.
                accountFavorite.Data.Favorite = favorite;
                IResult result = new AccountFavoriteManager().Update(accountFavorite.Data);
                return result;
            }
            else
            {
                // A new record sets only Favorite, so Like and Dislike keep their defaults.
                AccountFavorite accountFavoriteNew = new AccountFavorite
                {
                    AccountId = accountId,
                    ProductId = productId,
                    Favorite = favorite
                };
                IResult result = new AccountFavoriteManager().Add(accountFavoriteNew);
                return result;
            }
        }
    }
}

/*
 * Binds the generic repository base to AccountFavorite over Garrodor_V2Context, adding nothing.
 */
using Core.DataAccess.EntityFramework;
using Models.Entities;

namespace DataAccess.Concrete.EntityFramework
{
    public class EfAccountFavoriteDal : EfEntityRepositoryBase<AccountFavorite, Garrodor_V2Context>
    {
    }
}

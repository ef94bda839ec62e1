/*
 * Drives the profile routes (profile reading, account detail writing, and like, dislike and
 * favorite marks) through WebApplicationFactory<Program>, which hosts the app in memory. Each test
 * sends HTTP requests and reads the Reply<T> envelope. Authorization refusals are checked two
 * ways: as a 401 status when no token is sent, and as a refusal Message when the token's account
 * differs from the one in the request. Stored results are then confirmed by calling
 * AccountDetailManager, AccountFavoriteManager and ProductViewManager directly, outside HTTP.
 */
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.Http.Json;
using System.Threading.Tasks;
using Business.Concrete;
using Microsoft.AspNetCore.Mvc.Testing;
using Models.Entities;
using Models.Models.RequestModels;
using Xunit;

namespace ValviTec.Tests
{
    /// <summary>
    /// IClassFixture gives every test in the class one shared factory and app host, but xUnit
    /// builds a new class instance for each test, so the constructor and field initializers run
    /// once per test.
    /// </summary>
    public class ProfileRouteTests : IClassFixture<WebApplicationFactory<Program>>
    {
        private readonly WebApplicationFactory<Program> _factory;
        private readonly HttpClient _client;
        /// <summary>
        /// Set again for each test instance, so every test works with its own _account and its own
        /// bearer token.
        /// </summary>
        private readonly Account _account = Db.NewAccount();

        public ProfileRouteTests(WebApplicationFactory<Program> factory)
        {
            _factory = factory;
            _client = factory.CreateClient();
            // Only _client carries the bearer header; the no-token test creates a separate client
            // from the factory.
            _client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", Db.Token(_account.Id));
        }

        /// <summary>
        /// GetFromJsonAsync throws on a non-success status, so Get suits only routes expected to
        /// answer with success at the HTTP level; refusals are read from Message instead.
        /// </summary>
        private Task<Reply<T>> Get<T>(string url) => _client.GetFromJsonAsync<Reply<T>>(url);

        /// <summary>
        /// Reads the reply body whatever the status code; body defaults to null for routes that
        /// take all their inputs from the query string.
        /// </summary>
        private async Task<Reply<object>> Post(string url, object body = null) =>
            await (await _client.PostAsJsonAsync(url, body)).Content.ReadFromJsonAsync<Reply<object>>();

        /// <summary>
        /// Reads product totals from the business layer rather than over HTTP, so asserts see the
        /// stored state and not a route reply.
        /// </summary>
        private ProductView View(int productId) => new ProductViewManager().Get(productId).Data;

        [Theory]
        [InlineData("GET", "/GetProfile?accountId=1")]
        [InlineData("GET", "/GetFavoriteProducts?accountId=1")]
        [InlineData("POST", "/Like?accountId=1&productId=1&like=1")]
        public async Task ProfileRoutes_RefuseARequestWithoutToken(string method, string url)
        {
            // The fresh client has no Authorization header, so the request is refused with 401
            // before any route logic runs.
            var response = await _factory.CreateClient().SendAsync(new HttpRequestMessage(new HttpMethod(method), url));

            Assert.Equal(HttpStatusCode.Unauthorized, response.StatusCode);
        }

        [Theory]
        [InlineData("GET", "/GetProfile?accountId={0}")]
        [InlineData("GET", "/GetFavoriteProducts?accountId={0}")]
        [InlineData("POST", "/Like?accountId={0}&productId=1&like=1")]
        [InlineData("POST", "/Dislike?accountId={0}&productId=1&dislike=1")]
        [InlineData("POST", "/Favorite?accountId={0}&productId=1&favorite=1")]
        public async Task ProfileRoutes_RefuseAnotherAccountsId(string method, string url)
        {
            // {0} is filled with the Id from a second NewAccount call, while _client's token
            // belongs to _account.
            var request = new HttpRequestMessage(new HttpMethod(method), string.Format(url, Db.NewAccount().Id));

            // The refusal comes back as a reply Message, not as a status code, so the body is read
            // directly.
            var reply = await (await _client.SendAsync(request)).Content.ReadFromJsonAsync<Reply<object>>();

            Assert.Equal("Yetkiniz yok.", reply.Message);
        }

        [Fact]
        public async Task AccountDetail_IsNotWrittenForAnotherAccount()
        {
            var other = Db.NewAccount();
            var theirs = Db.Put(new AccountDetail { AccountId = other.Id, City = "Konya" });

            // Three attempts: create a detail for another account, edit the other account's record
            // under its own AccountId, and re-point that record to _account.
            var created = await Post("/CreateAccountDetail", new AccountDetailModel { AccountId = Db.NewAccount().Id, City = "Van" });
            var changed = await Post("/UpdateAccountDetail", new AccountDetailModel { Id = theirs.Id, AccountId = other.Id, City = "Van" });
            var taken = await Post("/UpdateAccountDetail", new AccountDetailModel { Id = theirs.Id, AccountId = _account.Id, City = "Van" });

            // Comparing tuples checks all three refusals in a single assert.
            Assert.Equal(("Yetkiniz yok.", "Yetkiniz yok.", "Yetkiniz yok."), (created.Message, changed.Message, taken.Message));
            // The stored record must keep its first city after all three attempts.
            Assert.Equal("Konya", new AccountDetailManager().Get(other.Id).Data.City);
        }

        [Fact]
        public async Task GetProfile_GivesTheAccountWithItsDetailAndNames()
        {
            var group = Db.Put(new UserGroup { Name = "Usta" });
            var brandType = Db.Put(new BrandType { Name = "Yerli" });
            // Requested before any detail exists, so this reply is expected to carry the not-found
            // message.
            var missing = await Get<AccountDetailView>($"/GetProfile?accountId={_account.Id}");
            // UserGroup and BrandType are stored as id strings, and the profile is expected to
            // turn them into their names.
            Db.Put(new AccountDetail { AccountId = _account.Id, City = "Bursa", UserGroup = group.Id.ToString(), BrandType = brandType.Id.ToString() });

            var reply = await Get<AccountDetailView>($"/GetProfile?accountId={_account.Id}");

            Assert.Equal("Ayşe", reply.Data.FirstName);
            Assert.Equal("Bursa", reply.Data.City);
            Assert.Equal("Usta", reply.Data.UserGroupName);
            Assert.Equal("Yerli", reply.Data.BrandTypeName);
            Assert.Equal("Kullanıcı bulunamadı.", missing.Message);
        }

        [Fact]
        public async Task CreateAccountDetail_AddsTheRecordThatTheProfileShows()
        {
            var reply = await Post("/CreateAccountDetail", new AccountDetailModel { AccountId = _account.Id, City = "Konya" });

            Assert.True(reply.Success);
            Assert.Equal("Konya", (await Get<AccountDetailView>($"/GetProfile?accountId={_account.Id}")).Data.City);
        }

        [Fact]
        public async Task CreateAccountDetail_RefusesASecondRecordForTheAccount()
        {
            Db.Put(new AccountDetail { AccountId = _account.Id, City = "Konya" });

            var reply = await Post("/CreateAccountDetail", new AccountDetailModel { AccountId = _account.Id, City = "Sivas" });

            Assert.Equal("Kullanıcının detay bilgisi mevcut.", reply.Message);
            // The refused second create must leave the first record's city in place.
            Assert.Equal("Konya", new AccountDetailManager().Get(_account.Id).Data.City);
        }

        [Fact]
        public async Task UpdateAccountDetail_ChangesTheRecord()
        {
            var detail = Db.Put(new AccountDetail { AccountId = _account.Id, City = "Konya" });

            var reply = await Post("/UpdateAccountDetail", new AccountDetailModel { Id = detail.Id, AccountId = _account.Id, City = "Van" });

            Assert.True(reply.Success);
            Assert.Equal("Van", new AccountDetailManager().Get(_account.Id).Data.City);
        }

        [Fact]
        public async Task Like_AddsTheRowThenUpdatesIt_AndTheTotalsFollow()
        {
            var product = Db.NewProduct(Db.NewId());

            await Post($"/Like?accountId={_account.Id}&productId={product.Id}&like=1");
            // The row is kept so its Id can be compared after the second Like, which shows the row
            // was updated, not inserted again.
            var first = new AccountFavoriteManager().GetAccountsInfo(product.Id, _account.Id).Data;
            // TotalLike is nullable, so .Value reads it as an int here.
            int totalAfterLike = View(product.Id).TotalLike.Value;
            await Post($"/Like?accountId={_account.Id}&productId={product.Id}&like=0");

            Assert.Equal(1, totalAfterLike);
            Assert.Equal(0, View(product.Id).TotalLike);
            Assert.Equal(0, new AccountFavoriteManager().GetAccountsInfo(product.Id, _account.Id).Data.Like);
            // Same row Id before and after: like=0 changed the existing mark instead of adding a
            // row.
            Assert.Equal(first.Id, new AccountFavoriteManager().GetAccountsInfo(product.Id, _account.Id).Data.Id);
        }

        [Fact]
        public async Task LikeAndDislike_EachClearTheOther()
        {
            var product = Db.NewProduct(Db.NewId());

            // Trace: Like gives totals (1,0), Dislike clears the like for (0,1), and Like again
            // gives (1,0).
            await Post($"/Like?accountId={_account.Id}&productId={product.Id}&like=1");
            await Post($"/Dislike?accountId={_account.Id}&productId={product.Id}&dislike=1");
            var afterDislike = View(product.Id);
            await Post($"/Like?accountId={_account.Id}&productId={product.Id}&like=1");
            var afterLike = View(product.Id);

            Assert.Equal((0, 1), (afterDislike.TotalLike, afterDislike.TotalDislike));
            Assert.Equal((1, 0), (afterLike.TotalLike, afterLike.TotalDislike));
        }

        [Fact]
        public async Task Dislike_AddsTheRowForTheFirstMark()
        {
            var product = Db.NewProduct(Db.NewId());

            var reply = await Post($"/Dislike?accountId={_account.Id}&productId={product.Id}&dislike=1");

            Assert.True(reply.Success);
            Assert.Equal(1, View(product.Id).TotalDislike);
        }

        [Fact]
        public async Task GetFavoriteProducts_HoldsExactlyTheProductsMarkedFavorite()
        {
            int lang = Db.NewId();
            var kept = Db.NewProduct(lang);
            var dropped = Db.NewProduct(lang);
            var liked = Db.NewProduct(lang);

            await Post($"/Favorite?accountId={_account.Id}&productId={kept.Id}&favorite=1");
            await Post($"/Favorite?accountId={_account.Id}&productId={dropped.Id}&favorite=1");
            // Setting favorite=0 clears the mark, so dropped must not appear in the list.
            await Post($"/Favorite?accountId={_account.Id}&productId={dropped.Id}&favorite=0");
            // A like alone does not make a favorite, so liked must also be absent.
            await Post($"/Like?accountId={_account.Id}&productId={liked.Id}&like=1");
            var reply = await Get<List<ProductView>>($"/GetFavoriteProducts?accountId={_account.Id}");

            var item = Assert.Single(reply.Data);
            Assert.Equal(kept.Id, item.Id);
            // The favorites list is expected to leave LangIsActive unset on its items.
            Assert.Null(item.LangIsActive);
        }
    }
}

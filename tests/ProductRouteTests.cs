/*
 * Sends HTTP requests to the routes through WebApplicationFactory<Program>, which starts the app
 * from Program, including its connection string and JWT setup. Each JSON body is read as Reply<T>.
 * Rows are put in with Db before each request. Shared tables such as groups and offices are
 * checked by relative position or membership rather than by exact lists.
 */
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Json;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc.Testing;
using Models.Entities;
using Models.Models.ResponseModels;
using Xunit;

namespace ValviTec.Tests
{
    public class ProductRouteTests : IClassFixture<WebApplicationFactory<Program>>
    {
        private readonly HttpClient _client;

        public ProductRouteTests(WebApplicationFactory<Program> factory)
        {
            _client = factory.CreateClient();
        }

        /// <summary>
        /// GetFromJsonAsync throws on a non-success status, so every route, refusals included, is
        /// expected to answer with a success status and report failure in the body.
        /// </summary>
        private Task<Reply<T>> Get<T>(string url) => _client.GetFromJsonAsync<Reply<T>>(url);

        [Fact]
        public async Task SearchProduct_GivesActiveNonVariantMatchesWithTheAccountsMarks()
        {
            int lang = Db.NewId();
            var account = Db.NewAccount();
            // The product matches brand 12, model 7, colour group 4 and, ignoring case, the text
            // astar. The next two also carry brand 12, but one is inactive and one is a variant,
            // so both must be dropped.
            var product = Db.NewProduct(lang, p => { p.MarkaIds = "1,12,5"; p.ModelIds = "7"; p.RenkGrubuId = "3,4"; p.ContentName = "Astar Boya"; });
            Db.NewProduct(lang, p => { p.MarkaIds = "12"; p.IsActive = 0; });
            Db.NewProduct(lang, p => { p.MarkaIds = "12"; p.VaryantliUrunmu = 1; });
            // With Like and Favorite set to 1 for this account, the returned item must show
            // IsLiked and IsFavorite as 1.
            Db.Put(new AccountFavorite { AccountId = account.Id, ProductId = product.Id, Like = 1, Favorite = 1 });

            var reply = await Get<List<ProductView>>($"/SearchProduct?markaId=12&modelId=7&renkGrubuId=4&searchString=astar&langId={lang}&accountId={account.Id}");

            var item = Assert.Single(reply.Data);
            Assert.Equal(product.Id, item.Id);
            Assert.Equal(1, item.IsLiked);
            Assert.Equal(1, item.IsFavorite);
        }

        /// <summary>
        /// For the list 1,12,5, id 2 must not match although 12 contains it, while 1, 12 and 5 each
        /// match as a whole entry.
        /// </summary>
        [Theory]
        [InlineData("2", false)]
        [InlineData("1", true)]
        [InlineData("12", true)]
        [InlineData("5", true)]
        public async Task SearchProduct_MatchesAWholeEntryOfTheCommaList(string markaId, bool found)
        {
            int lang = Db.NewId();
            Db.NewProduct(lang, p => p.MarkaIds = "1,12,5");

            var reply = await Get<List<ProductView>>($"/SearchProduct?markaId={markaId}&langId={lang}");

            Assert.Equal(found ? 1 : 0, reply.Data.Count);
        }

        [Fact]
        public async Task SearchProduct_FindsTextInAnyCase()
        {
            int lang = Db.NewId();
            // The text sits in KarisimOrani, not ContentName, and the upper-case query must still
            // find it.
            Db.NewProduct(lang, p => p.KarisimOrani = "iki bileşenli epoksi");

            var reply = await Get<List<ProductView>>($"/SearchProduct?searchString=EPOKSI&langId={lang}");

            Assert.Single(reply.Data);
        }

        /// <summary>
        /// A language of 0 is refused before any criterion is checked, and with a language but no
        /// criterion both searches are refused; each refusal carries the exact message compared
        /// below.
        /// </summary>
        [Theory]
        [InlineData("/SearchProduct?markaId=1&langId=0", "Lütfen dil seçimini yapınız.")]
        [InlineData("/SearchProductByGroup?productGroupId=1&langId=0", "Lütfen dil seçimini yapınız.")]
        [InlineData("/GetProductsVariants?pageId=1&langId=0", "Lütfen dil seçimini yapınız.")]
        [InlineData("/SearchProduct?langId=1", "Arama kriterlerinin hepsi boş olamaz. Lütfen filtrelemek istediğiniz bir değeri giriniz.")]
        [InlineData("/SearchProductByGroup?langId=1", "Arama kriterlerinin hepsi boş olamaz. Lütfen filtrelemek istediğiniz bir değeri giriniz.")]
        public async Task Searches_AreRefusedWithoutLanguageOrCriterion(string url, string message)
        {
            var reply = await Get<List<ProductView>>(url);

            Assert.False(reply.Success);
            Assert.Equal(message, reply.Message);
        }

        [Fact]
        public async Task SearchProductByGroup_GivesTheGroupsAndSystemsMatchesWithTheAccountsMarks()
        {
            int lang = Db.NewId();
            var account = Db.NewAccount();
            var group = Db.Put(new UrunGruplari { Adi = "Yalıtım", Aktif = 1 });
            var sistem = Db.Put(new Sistem { UrunGrubuId = group.Id, Adi = "Çatı", Aktif = 1 });
            // Only this product has the group, the system and the text, which the query asks for
            // as MASTIK in another case. Each of the next products lacks one of the three and must
            // be left out.
            var product = Db.NewProduct(lang, p => { p.UrunGruplariId = group.Id; p.SistemId = sistem.Id; p.ContentName = "Silikon Mastik"; });
            Db.NewProduct(lang, p => { p.UrunGruplariId = group.Id; p.ContentName = "Silikon Mastik"; });
            Db.NewProduct(lang, p => { p.SistemId = sistem.Id; p.ContentName = "Silikon Mastik"; });
            Db.NewProduct(lang, p => { p.UrunGruplariId = group.Id; p.SistemId = sistem.Id; p.ContentName = "Astar"; });
            // Dislike = 1 for this account must come back as IsDisliked = 1.
            Db.Put(new AccountFavorite { AccountId = account.Id, ProductId = product.Id, Dislike = 1 });

            var reply = await Get<List<ProductView>>($"/SearchProductByGroup?productGroupId={group.Id}&sistemGroupId={sistem.Id}&searchString=MASTIK&langId={lang}&accountId={account.Id}");

            var item = Assert.Single(reply.Data);
            Assert.Equal(product.Id, item.Id);
            Assert.Equal(1, item.IsDisliked);
        }

        [Fact]
        public async Task GetProductDetail_GivesEachBrandWithTheProductsModelsOfIt()
        {
            var first = Db.Put(new Markalar { Adi = "Marka A", Aktif = 1 });
            var second = Db.Put(new Markalar { Adi = "Marka B", Aktif = 1 });
            var firstModel = Db.Put(new Modeller { MarkaId = first.Id, Adi = "A1" });
            var secondModel = Db.Put(new Modeller { MarkaId = second.Id, Adi = "B1" });
            // A2 belongs to brand A but is not in the product's ModelIds, so brand A's ModelList
            // must hold only A1.
            Db.Put(new Modeller { MarkaId = first.Id, Adi = "A2" });
            var product = Db.NewProduct(Db.NewId(), p => { p.MarkaIds = $"{first.Id},{second.Id}"; p.ModelIds = $"{firstModel.Id},{secondModel.Id}"; });

            var reply = await Get<ProductResponseModel>($"/GetProductDetail?productId={product.Id}");
            var unknown = await Get<ProductResponseModel>("/GetProductDetail?productId=0");

            Assert.Equal(product.Id, reply.Data.Product.Id);
            // MarkaList follows the order of MarkaIds, and productId 0 gives the not-found message
            // instead of data.
            Assert.Equal(new[] { first.Id, second.Id }, reply.Data.MarkaList.Select(x => x.Marka.Id));
            Assert.Equal(firstModel.Id, Assert.Single(reply.Data.MarkaList[0].ModelList).Id);
            Assert.Equal(secondModel.Id, Assert.Single(reply.Data.MarkaList[1].ModelList).Id);
            Assert.Equal("Ürün bulunamadı.", unknown.Message);
        }

        [Fact]
        public async Task GetProductsVariants_GivesThePagesActiveRowsWithTheAccountsMarks()
        {
            int lang = Db.NewId(), page = Db.NewId();
            var account = Db.NewAccount();
            // The page's variant and non-variant rows are both listed; the inactive row and the
            // same page in language lang + 1 are not.
            var marked = Db.NewProduct(lang, p => { p.PageId = page; p.VaryantliUrunmu = 1; });
            var other = Db.NewProduct(lang, p => p.PageId = page);
            Db.NewProduct(lang, p => { p.PageId = page; p.IsActive = 0; });
            Db.NewProduct(lang + 1, p => p.PageId = page);
            Db.Put(new AccountFavorite { AccountId = account.Id, ProductId = marked.Id, Favorite = 1 });

            var reply = await Get<List<ProductView>>($"/GetProductsVariants?pageId={page}&langId={lang}&accountId={account.Id}");

            // Sorted by id here because the route's order is not checked.
            Assert.Equal(new[] { marked.Id, other.Id }, reply.Data.Select(x => x.Id).OrderBy(x => x));
            Assert.Equal(1, reply.Data.Single(x => x.Id == marked.Id).IsFavorite);
        }

        [Fact]
        public async Task GetGroups_GivesActiveGroupsBySorting()
        {
            // Sorting values sit near int.MaxValue. Only the relative order of these two and the
            // absence of the inactive group are asserted, because other groups share the table.
            var later = Db.Put(new UrunGruplari { Adi = "Grup 2", Aktif = 1, Sorting = int.MaxValue });
            var earlier = Db.Put(new UrunGruplari { Adi = "Grup 1", Aktif = 1, Sorting = int.MaxValue - 1 });
            var passive = Db.Put(new UrunGruplari { Adi = "Pasif", Aktif = 0 });

            var ids = (await Get<List<UrunGruplari>>("/GetGroups")).Data.Select(x => x.Id).ToList();

            Assert.True(ids.IndexOf(earlier.Id) < ids.IndexOf(later.Id) && ids.IndexOf(earlier.Id) >= 0);
            Assert.DoesNotContain(passive.Id, ids);
        }

        [Fact]
        public async Task GetSistems_GivesTheGroupsActiveSystemsBySorting()
        {
            var group = Db.Put(new UrunGruplari { Adi = "Grup", Aktif = 1 });
            var later = Db.Put(new Sistem { UrunGrubuId = group.Id, Aktif = 1, Sorting = 2 });
            var earlier = Db.Put(new Sistem { UrunGrubuId = group.Id, Aktif = 1, Sorting = 1 });
            // The inactive system has the lowest Sorting, so it would come first if it were not
            // dropped.
            Db.Put(new Sistem { UrunGrubuId = group.Id, Aktif = 0, Sorting = 0 });

            var reply = await Get<List<Sistem>>($"/GetSistems?productGroupId={group.Id}");

            Assert.Equal(new[] { earlier.Id, later.Id }, reply.Data.Select(x => x.Id));
        }

        [Fact]
        public async Task GetAllOffices_GivesOfficesBySorting()
        {
            var later = Db.Put(new BolgeTemsilcilikleri { ContentName = "Ankara", Sorting = int.MaxValue });
            // This office has the smaller Sorting, so it must precede the first one, whatever
            // other offices lie between them.
            var earlier = Db.Put(new BolgeTemsilcilikleri { ContentName = "İzmir", Sorting = int.MaxValue - 1 });

            var ids = (await Get<List<BolgeTemsilcilikleri>>("/GetAllOffices")).Data.Select(x => x.Id).ToList();

            Assert.True(ids.IndexOf(earlier.Id) < ids.IndexOf(later.Id) && ids.IndexOf(earlier.Id) >= 0);
        }

        [Fact]
        public async Task GetUserGroupList_GivesUserGroups()
        {
            var group = Db.Put(new UserGroup { Name = "Bayi" });

            var reply = await Get<List<UserGroup>>("/GetUserGroupList");

            // Only membership is checked, because other tests also put rows in this table.
            Assert.Contains(reply.Data, x => x.Id == group.Id && x.Name == "Bayi");
        }
    }
}

/*
 * Calls the business managers directly against the database and checks the IResult or IDataResult
 * each one returns. Rows come from Db.Put or from the manager's own Add. Add is expected to write
 * the generated Id back into the object it was given, since later steps read the Id from there.
 * Tables that are not split by language or brand ids, such as cities, provinces and brands, are
 * checked by membership or relative order rather than by exact lists.
 */
using System.Collections.Generic;
using System.Linq;
using Business.Concrete;
using Models.Entities;
using Xunit;

namespace ValviTec.Tests
{
    public class ManagerTests
    {
        [Fact]
        public void Bayiler_ListsTheLanguagesAndTheCitysDealersBySorting()
        {
            int lang = Db.NewId(), city = Db.NewId();
            var later = Db.Put(new Bayiler { LangId = lang, IlId = city, Sorting = 2 });
            var earlier = Db.Put(new Bayiler { LangId = lang, IlId = city, Sorting = 1 });
            // city + 1 gives a dealer in another city of the same language, which GetAll keeps and
            // GetByCity drops; the next row, in language lang + 1, must appear in neither.
            var elsewhere = Db.Put(new Bayiler { LangId = lang, IlId = city + 1, Sorting = 3 });
            Db.Put(new Bayiler { LangId = lang + 1, IlId = city });

            var all = new BayilerManager().GetAll(lang).Data;
            var inCity = new BayilerManager().GetByCity(city, lang).Data;

            // The expected order follows Sorting 1, 2, 3 rather than insertion order, because
            // later was inserted before earlier.
            Assert.Equal(new[] { earlier.Id, later.Id, elsewhere.Id }, all.Select(x => x.Id));
            Assert.Equal(new[] { earlier.Id, later.Id }, inCity.Select(x => x.Id));
        }

        [Fact]
        public void Bayiler_GetByLatLong_KeepsTheBoxAndLeavesOutRowsWithoutCoordinates()
        {
            int lang = Db.NewId();
            var later = Db.Put(new Bayiler { LangId = lang, Lat = "41.15", Long = "28.85", Sorting = 2 });
            var earlier = Db.Put(new Bayiler { LangId = lang, Lat = "40.9", Long = "29.1", Sorting = 1 });
            // Around the centre 41.0, 29.0 the kept rows lie 0.15 off on each axis. This row is
            // 0.25 off in latitude and the next is 0.3 off in longitude, so the box reaches past
            // 0.15 but not as far as 0.25 or 0.3.
            Db.Put(new Bayiler { LangId = lang, Lat = "41.25", Long = "29.0" });
            Db.Put(new Bayiler { LangId = lang, Lat = "41.0", Long = "28.7" });
            // Rows with empty or null Lat and Long must be left out of the result.
            Db.Put(new Bayiler { LangId = lang, Lat = "", Long = "" });
            Db.Put(new Bayiler { LangId = lang });

            var result = new BayilerManager().GetByLatLong(lang, 41.0m, 29.0m);

            Assert.Equal(new[] { earlier.Id, later.Id }, result.Data.Select(x => x.Id));
        }

        [Fact]
        public void Cities_ProvincesAndDistricts_AreListed()
        {
            // earlier has the smaller Sira, so it must come before later in the list.
            var later = Db.Put(new City { SehirTitle = "Kars", Sira = int.MaxValue });
            var earlier = Db.Put(new City { SehirTitle = "Rize", Sira = int.MaxValue - 1 });
            var province = Db.Put(new Iller { Sehir = "Muğla", Aktifmi = true });
            var district = Db.Put(new Ilceler { IlceAdi = "Bodrum", SehirId = province.SehirId });
            // A district with SehirId 0 must not reach the province's list, which must hold only
            // the district above.
            Db.Put(new Ilceler { IlceAdi = "Çeşme", SehirId = 0 });

            var cities = new CityManager().GetAll().Data.Select(x => x.SehirId).ToList();

            // IndexOf gives -1 for a missing id. If earlier is absent, the second check fails; if
            // later is absent, the first check compares an index of 0 or more with -1 and fails.
            Assert.True(cities.IndexOf(earlier.SehirId) < cities.IndexOf(later.SehirId) && cities.IndexOf(earlier.SehirId) >= 0);
            Assert.Contains(new IlManager().GetAll().Data, x => x.SehirId == province.SehirId);
            Assert.Equal(district.IlceId, Assert.Single(new IlceManager().GetAll(province.SehirId).Data).IlceId);
        }

        [Fact]
        public void Language_NamesEachCodeInTurkish_AndGivesEmptyForAnUnknownOrMissingCode()
        {
            var row = Db.Put(new UlkeDil { Adi = "Türkiye", Dil1 = "TR", Dil2 = "EN", Dil3 = "en", Aktif = 1 });

            var item = new LanguageManager().GetAll().Data.Single(x => x.id == row.id);

            // TR and EN get Turkish names, while the lowercase en in Dil3 and the unset Dil4 both
            // give an empty string, so the code lookup is case-sensitive and accepts a null code.
            Assert.Equal(("Türkçe", "İngilizce", "", ""), (item.Dil1Adi, item.Dil2Adi, item.Dil3Adi, item.Dil4Adi));
        }

        [Fact]
        public void Markalar_ListsActiveBrands_AndFindsThemById()
        {
            var shown = Db.Put(new Markalar { Adi = "Gösterilen", Aktif = 1, UrunlerdeGoster = 1 });
            var hidden = Db.Put(new Markalar { Adi = "Gizli", Aktif = 1, UrunlerdeGoster = 0 });
            var passive = Db.Put(new Markalar { Adi = "Pasif", Aktif = 0, UrunlerdeGoster = 1 });
            var manager = new MarkalarManager();

            // GetAll() keeps every active brand whatever UrunlerdeGoster holds, and GetAll(true)
            // also needs UrunlerdeGoster = 1; a brand with Aktif = 0 appears in neither.
            var all = manager.GetAll().Data.Select(x => x.Id).ToList();
            var forProducts = manager.GetAll(true).Data.Select(x => x.Id).ToList();

            Assert.Contains(hidden.Id, all);
            Assert.DoesNotContain(passive.Id, all);
            Assert.Contains(shown.Id, forProducts);
            Assert.DoesNotContain(hidden.Id, forProducts);
            Assert.Equal("Gizli", manager.Get(hidden.Id).Data.Adi);
            // GetList skips the unknown id 0 and returns the passive brand that GetAll hides, and
            // the expected order is that of the requested ids.
            Assert.Equal(new[] { passive.Id, shown.Id }, manager.GetList(new List<int> { passive.Id, 0, shown.Id }).Data.Select(x => x.Id));
        }

        [Fact]
        public void Markalar_RefusesEveryChange()
        {
            var brand = Db.Put(new Markalar { Adi = "Sabit", Aktif = 1 });
            var manager = new MarkalarManager();

            // Each change is refused and the row keeps its name, so the brand table is read-only
            // through this manager.
            Assert.False(manager.Add(new Markalar { Adi = "Yeni" }).Success);
            Assert.False(manager.Update(new Markalar { Id = brand.Id, Adi = "Değişti" }).Success);
            Assert.False(manager.Delete(brand.Id).Success);
            Assert.Equal("Sabit", manager.Get(brand.Id).Data.Adi);
        }

        [Fact]
        public void MarkalarTipler_AndBrandTypes_AreKept()
        {
            var manager = new MarkalarTiplerManager();
            var type = new MarkalarTipler { Adi = "Tip" };
            var brandType = Db.Put(new BrandType { Name = "İthal" });

            Assert.True(manager.Add(type).Success);
            type.Adi = "Tip 2";
            Assert.True(manager.Update(type).Success);
            Assert.Equal("Tip 2", manager.Get(type.Id).Data.Adi);
            Assert.True(manager.Delete(type.Id).Success);
            // Get on a deleted id must report failure instead of success with empty data.
            Assert.False(manager.Get(type.Id).Success);
            Assert.Contains(new BrandTypeManager().GetAll().Data, x => x.Id == brandType.Id);
        }

        [Fact]
        public void Modeller_AreKeptAndListedByBrand()
        {
            var manager = new ModellerManager();
            int brand = Db.NewId();
            var model = new Modeller { MarkaId = brand, Adi = "M1" };
            var other = Db.Put(new Modeller { MarkaId = brand, Adi = "M2" });

            Assert.True(manager.Add(model).Success);
            model.Adi = "M1 yeni";
            Assert.True(manager.Update(model).Success);
            Assert.Equal("M1 yeni", manager.Get(model.Id).Data.Adi);
            // Sorted by id here because GetByMarka's order is not checked; the list holds both the
            // model added through the manager and the one put directly.
            Assert.Equal(new[] { other.Id, model.Id }, manager.GetByMarka(brand).Data.Select(x => x.Id).OrderBy(x => x));
            // Id 0 matches nothing and is dropped.
            Assert.Equal(new[] { other.Id }, manager.GetList(new List<int> { 0, other.Id }).Data.Select(x => x.Id));
            Assert.True(manager.Delete(model.Id).Success);
            Assert.False(manager.Get(model.Id).Success);
        }

        [Fact]
        public void ColourGroups_ProductGroupsAndSystems_AreKeptAndListedWhenActive()
        {
            var colours = new RenkGruplariManager();
            var colour = new RenkGruplari { Adi = "Kırmızı", Aktif = 1 };
            Assert.True(colours.Add(colour).Success);
            colour.Aktif = 0;
            Assert.True(colours.Update(colour).Success);
            // The Update to Aktif = 0 must reach the database, since GetAll lists only active
            // colour groups.
            Assert.DoesNotContain(colours.GetAll().Data, x => x.Id == colour.Id);
            Assert.True(colours.Delete(colour.Id).Success);
            Assert.False(colours.Get(colour.Id).Success);

            var groups = new UrunGruplariManager();
            // The group starts inactive and is listed only after the Update sets Aktif = 1.
            var group = new UrunGruplari { Adi = "Zemin", Aktif = 0 };
            Assert.True(groups.Add(group).Success);
            group.Aktif = 1;
            Assert.True(groups.Update(group).Success);
            Assert.Contains(groups.GetAll().Data, x => x.Id == group.Id);

            var sistems = new SistemManager();
            var sistem = new Sistem { UrunGrubuId = group.Id, Adi = "Epoksi", Aktif = 1 };
            Assert.True(sistems.Add(sistem).Success);
            sistem.Adi = "Poliüretan";
            Assert.True(sistems.Update(sistem).Success);
            Assert.Equal("Poliüretan", Assert.Single(sistems.GetByUrunGruplari(group.Id).Data).Adi);
            // The Sistem, which points at the group through UrunGrubuId, is deleted before its
            // group.
            Assert.True(sistems.Delete(sistem.Id).Success);
            Assert.False(sistems.Get(sistem.Id).Success);
            Assert.True(groups.Delete(group.Id).Success);
            Assert.False(groups.Get(group.Id).Success);
        }

        [Fact]
        public void Products_AreKept_AndTheirViewsFoundByPage()
        {
            int lang = Db.NewId();
            var manager = new ProductManager();
            var product = new Product { LangId = lang, PageId = Db.NewId(), IsActive = 1, ContentName = "Macun" };
            var inactive = Db.NewProduct(lang, p => p.IsActive = 0);

            Assert.True(manager.Add(product).Success);
            product.ContentName = "Dolgu Macunu";
            Assert.True(manager.Update(product).Success);
            // The view must show the updated ContentName, and ProductViewManager.Get takes the
            // product's Id.
            Assert.Equal("Dolgu Macunu", new ProductViewManager().Get(product.Id).Data.ContentName);
            // Both page ids are requested, but the inactive product is left out, so one row
            // remains.
            var found = new ProductViewManager().GetProducts(new List<int> { inactive.PageId.Value, product.PageId.Value }, lang).Data;
            Assert.Equal(product.Id, Assert.Single(found).Id);
            Assert.True(manager.Delete(product.Id).Success);
            Assert.False(manager.Get(product.Id).Success);
        }

        [Fact]
        public void EducationAndExperience_AreAddedAndListedForTheAccount()
        {
            var account = Db.NewAccount();

            Assert.True(new EducationManager().Add(new Education { AccountId = account.Id, EducationName = "Uygulama" }).Success);
            Assert.True(new ExperienceManager().Add(new Experience { AccountId = account.Id, Year = 2020 }).Success);

            // A new account has no other rows, so each list holds exactly the one row just added.
            Assert.Equal("Uygulama", Assert.Single(new EducationManager().GetAll(account.Id).Data).EducationName);
            Assert.Equal(2020, Assert.Single(new ExperienceManager().GetAll(account.Id).Data).Year);
        }

        [Fact]
        public void AccountDetailsAndFavorites_AreFoundAndDeleted()
        {
            var account = Db.NewAccount();
            var detail = Db.Put(new AccountDetail { AccountId = account.Id, City = "Hatay" });
            var favorite = Db.Put(new AccountFavorite { AccountId = account.Id, ProductId = Db.NewProduct(Db.NewId()).Id, Favorite = 1 });
            var details = new AccountDetailManager();
            var favorites = new AccountFavoriteManager();

            // AccountDetailManager.Get takes the account id, while AccountFavoriteManager.Get
            // takes the favourite's own id.
            Assert.Equal(detail.Id, details.Get(account.Id).Data.Id);
            Assert.Equal(favorite.Id, favorites.Get(favorite.Id).Data.Id);
            Assert.True(details.Delete(detail.Id).Success);
            Assert.True(favorites.Delete(favorite.Id).Success);
            // After deletion, the detail lookup reports this message instead of data.
            Assert.Equal("Kullanıcı detay bilgisi bulunamadı.", details.Get(account.Id).Message);
            Assert.False(favorites.Get(favorite.Id).Success);
        }
    }
}

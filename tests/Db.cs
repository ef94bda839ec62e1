using System;
using System.Runtime.CompilerServices;
using System.Security.Claims;
using System.Text;
using DataAccess.Concrete.EntityFramework;
using Microsoft.Extensions.Configuration;
using Microsoft.IdentityModel.JsonWebTokens;
using Microsoft.IdentityModel.Tokens;
using Models.Entities;

namespace ValviTec.Tests
{
    /// <summary>
    /// Rows for the tests, put straight into the setup script's database. Each test works in its own
    /// new language and page ids, so the rows of other tests and earlier runs stay out of its results.
    /// </summary>
    public static class Db
    {
        public static IConfiguration Settings = new ConfigurationBuilder().AddJsonFile("appsettings.json").Build();

        [ModuleInitializer]
        internal static void Init() => Garrodor_V2Context.ConnectionString = Settings.GetConnectionString("Garrodor_V2");

        public static int NewId() => Random.Shared.Next(1000, int.MaxValue);

        public static T Put<T>(T entity) where T : class
        {
            using (var context = new Garrodor_V2Context())
            {
                context.Add(entity);
                context.SaveChanges();
                return entity;
            }
        }

        public static Account NewAccount() => Put(new Account { UserGuid = Guid.NewGuid(), FirstName = "Ayşe", Created = DateTime.Now });

        /// <summary>An active, non-variant product in the given language, changed by set.</summary>
        public static Product NewProduct(int langId, Action<Product> set = null)
        {
            var product = new Product { LangId = langId, PageId = NewId(), IsActive = 1, VaryantliUrunmu = 0 };
            set?.Invoke(product);
            return Put(product);
        }

        public static string Token(int accountId)
        {
            var key = new SymmetricSecurityKey(Encoding.UTF8.GetBytes(Settings["AppSettings:Secret"]));
            return new JsonWebTokenHandler().CreateToken(new SecurityTokenDescriptor
            {
                Subject = new ClaimsIdentity(new[] { new Claim("sub", accountId.ToString()) }),
                Expires = DateTime.UtcNow.AddHours(1),
                SigningCredentials = new SigningCredentials(key, SecurityAlgorithms.HmacSha256)
            });
        }
    }

    /// <summary>A result as the routes send it.</summary>
    public class Reply<T>
    {
        public bool Success { get; set; }
        public string Message { get; set; }
        public T Data { get; set; }
    }
}

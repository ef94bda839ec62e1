/*
 * Configures and starts the web host: controllers, an AutoMapper map from AccountDetailModel to
 * AccountDetail, AppSettings bound from its section, and JWT bearer checking with
 * AppSettings.Secret as the HMAC key.
 */
using System.Text;
using DataAccess.Concrete.EntityFramework;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Authentication.JwtBearer;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.IdentityModel.Tokens;
using Models.Entities;
using Models.Models;
using Models.Models.RequestModels;

var builder = WebApplication.CreateBuilder(args);
var appSettings = builder.Configuration.GetSection("AppSettings");

builder.Services.AddControllers();
builder.Services.AddAutoMapper(cfg => cfg.CreateMap<AccountDetailModel, AccountDetail>());
builder.Services.Configure<AppSettings>(appSettings);
// Issuer and audience go unchecked, so a token is accepted on its signature and the default
// lifetime check.
builder.Services.AddAuthentication(JwtBearerDefaults.AuthenticationScheme).AddJwtBearer(options =>
    options.TokenValidationParameters = new TokenValidationParameters
    {
        IssuerSigningKey = new SymmetricSecurityKey(Encoding.UTF8.GetBytes(appSettings.Get<AppSettings>().Secret)),
        ValidateIssuer = false,
        ValidateAudience = false
    });
// Assigned before the host runs, so the first context a request creates already has its
// connection.
Garrodor_V2Context.ConnectionString = builder.Configuration.GetConnectionString("Garrodor_V2");

var app = builder.Build();
app.UseAuthentication();
app.UseAuthorization();
app.MapControllers();
app.Run();

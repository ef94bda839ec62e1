using System.Security.Claims;
using Microsoft.AspNetCore.Mvc;

namespace ValviTec.Controllers
{
    public class BaseController : Controller
    {
        /// <summary>True when the signed-in caller's token names this account id.</summary>
        protected bool IsCaller(int? accountId) => accountId != null && User.FindFirstValue(ClaimTypes.NameIdentifier) == accountId.ToString();
    }
}

using Microsoft.AspNetCore.Mvc;

namespace ValviTec.Controllers
{
    public class BaseController : Controller
    {
    }
}

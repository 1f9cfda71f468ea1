using Microsoft.AspNetCore.Mvc;

namespace WebSite.ViewComponents
{
    /// <summary>Tells the user that the role may not see this part of the page.</summary>
    public class UIMessageNoVisibleViewComponent : ViewComponent
    {
        public IViewComponentResult Invoke() => View();
    }
}

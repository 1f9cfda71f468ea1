using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.ViewFeatures;
using Microsoft.Extensions.DependencyInjection;

namespace Indigo.Sinapsis.UI.WebAdmin.Extensions
{
    public static class UrlHelperExtension
    {
        /// <summary>The content URL plus a version taken from the file, so that a changed script is fetched again.</summary>
        public static string VersionedContent(this IUrlHelper url, string path)
        {
            var http = url.ActionContext.HttpContext;
            return http.RequestServices.GetRequiredService<IFileVersionProvider>().AddFileVersionToPath(http.Request.PathBase, url.Content(path));
        }
    }
}

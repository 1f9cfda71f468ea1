using Microsoft.AspNetCore.Mvc.ModelBinding;
using Microsoft.AspNetCore.Mvc.ModelBinding.Metadata;

namespace Indigo.Sinapsis.UI.WebAdmin.Extensions
{
    /// <summary>An entity's own key (XID on X&lt;TKey&gt;) is edited as a hidden field in the catalogue forms.</summary>
    public class KeyAsHiddenInput : IDisplayMetadataProvider
    {
        public void CreateDisplayMetadata(DisplayMetadataProviderContext context)
        {
            var key = context.Key;
            if (key.MetadataKind == ModelMetadataKind.Property && key.Name == key.ContainerType.Name.Split('`')[0] + "ID")
            {
                context.DisplayMetadata.TemplateHint = "HiddenInput";
                context.DisplayMetadata.HideSurroundingHtml = true;
            }
        }
    }
}

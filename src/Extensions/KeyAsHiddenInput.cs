using System;
using Microsoft.AspNetCore.Mvc.ModelBinding;
using Microsoft.AspNetCore.Mvc.ModelBinding.Metadata;

namespace Indigo.Sinapsis.UI.WebAdmin.Extensions
{
    /// <summary>How the catalogue forms edit keys: a reference YID to an entity Y is a list of the Y rows (template
    /// ForeignKey); every other key is a hidden field: the entity's own (XID on X&lt;TKey&gt;), its owner's, and a
    /// country, state or city, which the geography picker chooses.</summary>
    public class KeyAsHiddenInput : IDisplayMetadataProvider
    {
        private static readonly string[] Geography = { "Country", "GeographicalState", "City" };

        public void CreateDisplayMetadata(DisplayMetadataProviderContext context)
        {
            var key = context.Key;
            if (key.MetadataKind != ModelMetadataKind.Property || !key.Name.EndsWith("ID")) return;
            var target = key.Name.Substring(0, key.Name.Length - 2);
            var hidden = key.ContainerType.Name.Split('`')[0] == target || key.ContainerType.GetProperty(target) == null
                || Array.IndexOf(Geography, target) >= 0;
            context.DisplayMetadata.TemplateHint = hidden ? "HiddenInput" : "ForeignKey";
            context.DisplayMetadata.HideSurroundingHtml = hidden;
        }
    }
}

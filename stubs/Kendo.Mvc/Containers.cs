// Stand-in for Telerik UI for ASP.NET Core (Kendo.Mvc), written from this project's calls:
// the Window and the TabStrip, whose tabs load their content from a URL or hold it in the page.
using System;
using Kendo.Mvc.UI;
using System.Collections.Generic;
using System.IO;
using System.Text.Encodings.Web;
using Microsoft.AspNetCore.Html;
using Microsoft.AspNetCore.Mvc.Rendering;

namespace Kendo.Mvc.UI.Fluent
{
    public class WindowBuilder : WidgetBuilder<WindowBuilder>
    {
        private string content;

        public WindowBuilder(ViewContext viewContext) : base(viewContext, "kendoWindow") { }

        public WindowBuilder Title(string title) => Set("title", title);
        public WindowBuilder Content(string html) { content = html; return this; }
        public WindowBuilder Modal(bool value) => Set("modal", value);
        public WindowBuilder Draggable(bool value = true) => Set("draggable", value);
        public WindowBuilder Resizable(bool value = true) => Set("resizable", value);
        public WindowBuilder Width(int width) => Set("width", width);
        public WindowBuilder Scrollable(bool value = true) => Set("scrollable", value);
        public WindowBuilder Iframe(bool value) => Set("iframe", value);
        public WindowBuilder Visible(bool value) => Set("visible", value);

        protected override void WriteElement(TextWriter writer, HtmlEncoder encoder)
        {
            var tag = new TagBuilder("div");
            tag.MergeAttributes(Attributes, true);
            tag.Attributes["id"] = TagBuilder.CreateSanitizedId(WidgetName, "_");
            tag.InnerHtml.AppendHtml(content ?? "");
            tag.WriteTo(writer, encoder);
        }
    }

    public class TabStripBuilder : WidgetBuilder<TabStripBuilder>
    {
        private readonly List<TabStripItemBuilder> items = new List<TabStripItemBuilder>();

        public TabStripBuilder(ViewContext viewContext) : base(viewContext, "kendoTabStrip") { }

        public TabStripBuilder Animation(Action<TabStripAnimationBuilder> configurator) => Set("animation", new TabStripAnimationBuilder().Configure(configurator));

        public TabStripBuilder Items(Action<TabStripItemFactory> configurator)
        {
            configurator(new TabStripItemFactory(items));
            return Set("contentUrls", items.ConvertAll(i => i.Url));
        }

        protected override void WriteElement(TextWriter writer, HtmlEncoder encoder)
        {
            var tag = new TagBuilder("div");
            tag.MergeAttributes(Attributes, true);
            tag.Attributes["id"] = TagBuilder.CreateSanitizedId(WidgetName, "_");
            var list = new TagBuilder("ul");
            foreach (var item in items)
            {
                var li = new TagBuilder("li");
                if (item.IsSelected) li.AddCssClass("k-active");
                li.InnerHtml.Append(item.Label);
                list.InnerHtml.AppendHtml(li);
            }
            tag.InnerHtml.AppendHtml(list);
            foreach (var item in items)
            {
                var pane = new TagBuilder("div");
                if (item.Body?.Invoke(null) is IHtmlContent body) pane.InnerHtml.AppendHtml(body);
                tag.InnerHtml.AppendHtml(pane);
            }
            tag.WriteTo(writer, encoder);
        }
    }

    public class TabStripItemFactory
    {
        private readonly List<TabStripItemBuilder> items;

        public TabStripItemFactory(List<TabStripItemBuilder> items) { this.items = items; }

        public TabStripItemBuilder Add()
        {
            var item = new TabStripItemBuilder();
            items.Add(item);
            return item;
        }
    }

    public class TabStripItemBuilder
    {
        internal string Label { get; private set; }
        internal string Url { get; private set; }
        internal bool IsSelected { get; private set; }

        public TabStripItemBuilder Text(string text) { Label = text; return this; }
        public TabStripItemBuilder Selected(bool value) { IsSelected = value; return this; }
        public TabStripItemBuilder LoadContentFrom(string url) { Url = url; return this; }
        /// <summary>The tab's markup, written in the page.</summary>
        public TabStripItemBuilder Content(Func<object, object> body) { Body = body; return this; }
        internal Func<object, object> Body { get; private set; }
    }

    /// <summary>How a tab's content shows: Open(o => o.Fade(FadeDirection.In)).</summary>
    public class TabStripAnimationBuilder : Settings<TabStripAnimationBuilder>
    {
        internal Dictionary<string, object> Configure(Action<TabStripAnimationBuilder> configurator) { configurator(this); return Options; }

        public TabStripAnimationBuilder Open(Action<TabStripAnimationBuilder> configurator) => Set("open", new TabStripAnimationBuilder().Configure(configurator));
        public TabStripAnimationBuilder Fade(FadeDirection direction) => Set("effects", "fade:" + direction.ToString().ToLowerInvariant());
    }
}

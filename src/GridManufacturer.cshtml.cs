/*
 * Renders the manufacturer list page for a ManufacturerViewModel, gated by permission entries in
 * Model.MemberShip.Data that are looked up by DomainObjectName. When the "Grid" entry is visible,
 * it writes a Kendo grid that reads rows from the Manufacturer controller's GetList action with
 * server-side paging, sorting and filtering, and removes rows through its Delete action. Otherwise
 * it writes the output of the UIMessageNoVisible view component instead. Entries named
 * "ManufacturerName" and "Command" also show or hide the name column and the edit and delete
 * buttons. The assembly attribute registers this page class under its view path so MVC can resolve
 * it.
 */
[assembly: global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemAttribute(typeof(AspNetCore._Views_Manufacturer_GridManufacturer_cshtml), @"mvc.1.0.view", @"/Views/Manufacturer/GridManufacturer.cshtml")]
namespace AspNetCore
{
    #line hidden
    using System;
    using System.Linq;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
    using Kendo.Mvc.UI;
#nullable restore
#line 4 "F:\Proyectos_Indigo\DEMOS\Indigo.Sinapsis.UI.WebAdmin\Views\Manufacturer\GridManufacturer.cshtml"
using Indigo.Sinapsis.Core.Domain.Membership

#line default
#line hidden
#nullable disable
    ;
#nullable restore
#line 6 "F:\Proyectos_Indigo\DEMOS\Indigo.Sinapsis.UI.WebAdmin\Views\Manufacturer\GridManufacturer.cshtml"
using Indigo.Sinapsis.Core.Domain.IFF

#line default
#line hidden
#nullable disable
    ;
#nullable restore
#line 11 "F:\Proyectos_Indigo\DEMOS\Indigo.Sinapsis.UI.WebAdmin\Views\Manufacturer\GridManufacturer.cshtml"
using WebSite.Models.Extender

#line default
#line hidden
#nullable disable
    ;
    #nullable restore
    /// <summary>
    /// Ties the class to its view path and records SHA1 checksums of that view and of _ViewImports.
    /// </summary>
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemMetadataAttribute("Identifier", @"/Views/Manufacturer/GridManufacturer.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"4bf4c1495f789393b6ed6fc452a5b7152b145f7d", @"/Views/Manufacturer/GridManufacturer.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"624a5683f2b0755c9ed0a684ea105dbe3e091c85", @"/Views/_ViewImports.cshtml")]
    public class _Views_Manufacturer_GridManufacturer_cshtml : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<ManufacturerViewModel>
    {
        #line hidden
        #pragma warning disable 1998
        /// <summary>
        /// Writes the page in order: a leading newline, then exactly one of the two branches chosen
        /// by the "Grid" permission entry.
        /// </summary>
        public override async Task ExecuteAsync()
        {
            // Each write sits between BeginContext and EndContext, which mark the span of view
            // text it comes from.
            BeginContext(57, 2, true);
            WriteLiteral("\r\n");
            EndContext();
#nullable restore
#line 8 "F:\Proyectos_Indigo\DEMOS\Indigo.Sinapsis.UI.WebAdmin\Views\Manufacturer\GridManufacturer.cshtml"
 // The "Grid" entry of the permission list decides; without one, the notice is shown.
 if (Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("Grid")).FirstOrDefault()?.DomainObjectRoleVisible == true)
{
#line default
#line hidden
#nullable disable
            BeginContext(305, 3549, false);
#nullable restore
#line 10 "F:\Proyectos_Indigo\DEMOS\Indigo.Sinapsis.UI.WebAdmin\Views\Manufacturer\GridManufacturer.cshtml"
// The name "Grid" is also the argument passed to grid_error below, so renaming the grid means
// updating both.
Write(Html.Kendo().Grid<Manufacturer<Guid>>().Name("Grid")
.Columns(columns => {
    // The ID column stays hidden but bound, so each row carries the key that the schema's model Id
    // uses.
    columns.Bound(o => o.ManufacturerID).Title("Id").Hidden();
    // The filter row matches names with "contains" and hides the operator picker, so typing any
    // fragment filters the list.
    columns.Bound(o => o.ManufacturerName).Title("Fabricante").Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("ManufacturerName")).FirstOrDefault().DomainObjectRoleVisible).Filterable(ftb => ftb.Cell(cell => cell.Operator("contains").ShowOperators(false).SuggestionOperator(Kendo.Mvc.UI.FilterType.Contains))).Width(1000);
    columns.Command(command => {
        // Blank text with an icon class gives icon-only buttons; clicks call the page's client
        // functions open4Edit and Delete.
        command.Custom("Editar").Text(" ").HtmlAttributes(new { title = "Editar" }).Click("open4Edit").IconClass("fa fa-pencil");
        command.Custom("Eliminar").Text(" ").Click("Delete").IconClass("fa fa-trash-o").HtmlAttributes(new { title = "Eliminar" });
    }).Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("Command")).FirstOrDefault().DomainObjectRoleVisible).HtmlAttributes(new { style = "text-align: center;" }).Width(393);
     })
.HtmlAttributes(new { @class = "grid-scroll"})
 .Reorderable(reorder => reorder.Columns(true))
.Sortable()
.Pageable()
.Scrollable()
.Resizable(resize => resize.Columns(true))
.Filterable(ftb => ftb.Mode(Kendo.Mvc.UI.GridFilterMode.Row))
.DataSource(dataSource => dataSource.Custom()
.Type("aspnetmvc-ajax")
.Sort(sort => { sort.Add("ManufacturerName").Ascending(); })
.PageSize(10)
.ServerPaging(true)
.ServerSorting(true)
.ServerFiltering(true)
.Transport(transport =>
{
// With aspnetmvc-ajax and server paging, sorting and filtering, GetList receives the page, the
// page size of 10, the sort (ManufacturerName ascending by default) and the filters with each
// request.
transport.Read(read =>
{
read.Action("GetList", "Manufacturer");
});


// Removing a row posts it to the Manufacturer controller's Delete action.
transport.Destroy(update =>
{
update.Action("Delete", "Manufacturer");
});

})
.Schema(schema => schema
.Data("Data")
.Total("Total")
.Model(model =>
{
// The schema reads rows from Data, the count from Total and failures from Errors; the Id lets the
// grid match rows it destroys.
model.Id(p => p.ManufacturerID);
})
.Errors("Errors"))
.Events(events => events.Error("grid_error(\"Grid\")"))
));

#line default
#line hidden
#nullable disable
            EndContext();
#nullable restore
#line 45 "F:\Proyectos_Indigo\DEMOS\Indigo.Sinapsis.UI.WebAdmin\Views\Manufacturer\GridManufacturer.cshtml"
}
else
{

#line default
#line hidden
#nullable disable
            BeginContext(3868, 49, false);
#nullable restore
#line 49 "F:\Proyectos_Indigo\DEMOS\Indigo.Sinapsis.UI.WebAdmin\Views\Manufacturer\GridManufacturer.cshtml"
// Component is the injected view component helper declared below.
Write(await Component.InvokeAsync("UIMessageNoVisible"));

#line default
#line hidden
#nullable disable
            EndContext();
#nullable restore
#line 50 "F:\Proyectos_Indigo\DEMOS\Indigo.Sinapsis.UI.WebAdmin\Views\Manufacturer\GridManufacturer.cshtml"
}

#line default
#line hidden
#nullable disable
        }
        #pragma warning restore 1998
        /// <summary>
        /// These helpers are set by injection when the page is activated, before ExecuteAsync runs.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IModelExpressionProvider ModelExpressionProvider { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IUrlHelper Url { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IViewComponentHelper Component { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IJsonHelper Json { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IHtmlHelper<ManufacturerViewModel> Html { get; private set; }
    }
}
#pragma warning restore 1591

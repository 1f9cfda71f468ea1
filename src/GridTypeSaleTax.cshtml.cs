/*
 * Renders a list of sale-tax types for a TypeSaleTaxViewModel, gated by role-visibility entries in
 * Model.MemberShip.Data. ExecuteAsync looks up the entry named "Grid". When that entry is visible,
 * the page gets an Ajax grid of TypeSaleTax<Guid> rows; otherwise the "UIMessageNoVisible" view
 * component takes its place. Each grid column takes its visibility from the entry of the same
 * name, and rows are read and deleted through actions of the TypeSaleTax controller.
 */
#pragma warning disable 1591

[assembly: global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemAttribute(typeof(AspNetCore._Views_TypeSaleTax_GridTypeSaleTax_cshtml), @"mvc.1.0.view", @"/Views/TypeSaleTax/GridTypeSaleTax.cshtml")]
namespace AspNetCore
{
    #line hidden
    using System;
    using System.Linq;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
    #line 1 "C:\Users\devuser\Source\Repos\MultiSite_\WebSite\Views\_ViewImports.cshtml"
    using WebSite

    ;

    #line default
    #line hidden
    #line 2 "C:\Users\devuser\Source\Repos\MultiSite_\WebSite\Views\_ViewImports.cshtml"
    using Kendo.Mvc.UI

    ;

    #line default
    #line hidden
    #line 3 "C:\Users\devuser\Source\Repos\MultiSite_\WebSite\Views\_ViewImports.cshtml"
    using Indigo.Sinapsis.Core.Domain

    ;

    #line default
    #line hidden
    #line 4 "C:\Users\devuser\Source\Repos\MultiSite_\WebSite\Views\_ViewImports.cshtml"
    using Indigo.Sinapsis.Core.Domain.Membership

    ;

    #line default
    #line hidden
    #line 5 "C:\Users\devuser\Source\Repos\MultiSite_\WebSite\Views\_ViewImports.cshtml"
    using Indigo.Sinapsis.Core.Domain.IFF

    ;

    #line default
    #line hidden
#line 1 "C:\Users\devuser\Source\Repos\MultiSite_\WebSite\Views\TypeSaleTax\GridTypeSaleTax.cshtml"
using Indigo.Milefen.Configuration.DataTypes;

#line default
#line hidden
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"f0a4217e16d96a663cf1c89405011016c74585d7", @"/TypeSaleTax/GridTypeSaleTax.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"7cf4c0718fa221939a73accc7ba4600fe3339343", @"/_ViewImports.cshtml")]
    public class _Views_TypeSaleTax_GridTypeSaleTax_cshtml : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<WebSite.Models.Extender.TypeSaleTaxViewModel>
    {
        #pragma warning disable 1998
        public async override global::System.Threading.Tasks.Task ExecuteAsync()
        {
            // Each BeginContext/EndContext pair brackets one write, giving its start position and
            // length in the view source and whether it is literal text. These two pairs only emit
            // line breaks.
            BeginContext(57, 2, true);
            WriteLiteral("\r\n");
            EndContext();
            BeginContext(112, 2, true);
            WriteLiteral("\r\n");
            EndContext();
#line 6 "C:\Users\devuser\Source\Repos\MultiSite_\WebSite\Views\TypeSaleTax\GridTypeSaleTax.cshtml"
  
    // Only the first entry whose domain object is named "Grid" counts, so a later duplicate is
    // ignored, and the lookup expects such an entry to exist. When DomainObjectRoleVisible is
    // false, no grid markup is written at all.
    if (Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("Grid")).FirstOrDefault().DomainObjectRoleVisible)
    {

#line default
#line hidden
            BeginContext(306, 4094, false);
#line 9 "C:\Users\devuser\Source\Repos\MultiSite_\WebSite\Views\TypeSaleTax\GridTypeSaleTax.cshtml"
// The Id column is always hidden. Name, percent and state are each 352 wide and shown only when
// their same-named entry is visible. A column hidden this way is still bound, so its value stays
// in the row data. The state column draws a disabled checkbox, checked when TypeSaleTaxState is
// true. Name and percent filter through a "contains" row cell with no operator menu.
Write(Html.Kendo().Grid<TypeSaleTax<Guid>>()
.Name("Grid")
.Columns(columns =>
{
    //Identifict - ID
    columns.Bound(o => o.TypeSaleTaxID).Title("Id").Hidden();

    //TypeSaleTaxName - Nombre
    columns.Bound(o => o.TypeSaleTaxName).Title("Tipo de impuesto")
        .Width(352)
        .Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("TypeSaleTaxName")).FirstOrDefault().DomainObjectRoleVisible)
        .Filterable(ftb => ftb.Cell(cell => cell.Operator("contains").ShowOperators(false).SuggestionOperator(FilterType.Contains)));


    //TypeSaleTaxPercent - Porcentaje
    columns.Bound(o => o.TypeSaleTaxPercent).Title("Porcentaje")
         .Width(352)
         .Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("TypeSaleTaxPercent")).FirstOrDefault().DomainObjectRoleVisible)
         .Filterable(ftb => ftb.Cell(cell => cell.Operator("contains").ShowOperators(false).SuggestionOperator(FilterType.Contains)));

    // State - Estado
    columns.Bound(p => p.TypeSaleTaxState).Title("Estado")
        .Width(352)
        .Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("TypeSaleTaxState")).FirstOrDefault().DomainObjectRoleVisible)
        .ClientTemplate("<center><label class='m-checkbox  m-checkbox--state-accent'><input type='checkbox' disabled #= TypeSaleTaxState ? checked='checked' :'' # ><span></span></label><center>");

    //Commands - Comandos
    columns.Command(command =>
    {
        // The blank text leaves only the icon on the button, and the title gives it a tooltip.
        // "open4Edit" and "Delete" name client-side functions that the page must define, because
        // the grid calls them on click.
        command.Custom("Editar").Text(" ").HtmlAttributes(new { @title = "Editar" })
        .Click("open4Edit").IconClass("fa fa-pencil");
        command.Custom("Eliminar").Text(" ").Click("Delete").IconClass("fa fa-trash-o").HtmlAttributes(new { @title = "Eliminar" });
    })
        .HtmlAttributes(new { @style = "text-align: center;" })
        .Width(354)
        .Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("Command")).FirstOrDefault().DomainObjectRoleVisible);


}).HtmlAttributes(new { @class = "grid-scroll" })
.Reorderable(reorder => reorder.Columns(true))
.Sortable()
.Pageable()
.Scrollable()
.Resizable(resize => resize.Columns(true))
.Filterable(ftb => ftb.Mode(GridFilterMode.Row))
.DataSource(dataSource => dataSource
    .Custom()
    .Type("aspnetmvc-ajax")
    .Sort(sort => sort.Add("TypeSaleTaxName").Ascending())
    .PageSize(10)
    .ServerPaging(true)
    .ServerSorting(true)
    .ServerFiltering(true)
    .Transport(transport =>
    {
        // Paging, sorting and filtering run on the server, so each read sends the page, the sort
        // and the filter state to GetList. Pages hold 10 rows, sorted by name ascending at first.
        // The reply must carry the Data, Total and Errors fields mapped in the schema. Destroy
        // sends removed rows to Delete, keyed by TypeSaleTaxID, and any data-source error calls
        // grid_error with the grid's name.
        transport.Read(read => read.Action("GetList", "TypeSaleTax"));
        transport.Destroy(update => update.Action("Delete", "TypeSaleTax"));
    })
    .Schema(schema => schema
        .Data("Data")
        .Model(model => model.Id(p => p.TypeSaleTaxID))
        .Total("Total")
        .Errors("Errors")
    )
    .Events(events => events.Error("grid_error(\"Grid\")"))
    )
);

#line default
#line hidden
            EndContext();
#line 92 "C:\Users\devuser\Source\Repos\MultiSite_\WebSite\Views\TypeSaleTax\GridTypeSaleTax.cshtml"

    }
    else
    {

#line default
#line hidden
            // This branch runs when the "Grid" entry is not visible.
            BeginContext(4418, 49, false);
#line 96 "C:\Users\devuser\Source\Repos\MultiSite_\WebSite\Views\TypeSaleTax\GridTypeSaleTax.cshtml"
// This is the only await in ExecuteAsync, so only this branch can suspend rendering.
Write(await Component.InvokeAsync("UIMessageNoVisible"));

#line default
#line hidden
            EndContext();
#line 98 "C:\Users\devuser\Source\Repos\MultiSite_\WebSite\Views\TypeSaleTax\GridTypeSaleTax.cshtml"
    }

#line default
#line hidden
        }
        #pragma warning restore 1998
        /// <summary>
        /// The framework sets these properties during view activation, before rendering. Component
        /// serves the fallback message, and Html, typed to the view model, builds the grid.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.ViewFeatures.IModelExpressionProvider ModelExpressionProvider { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.IUrlHelper Url { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.IViewComponentHelper Component { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IJsonHelper Json { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<WebSite.Models.Extender.TypeSaleTaxViewModel> Html { get; private set; }
    }
}
#pragma warning restore 1591

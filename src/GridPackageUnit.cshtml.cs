/*
 * Renders the package unit list as a Kendo grid, or a "not visible" message, depending on
 * per-object visibility flags carried in the view model's MemberShip data. ExecuteAsync first
 * checks the entry named "Grid". If that flag is set, it writes a grid whose rows load by AJAX
 * from the PackageUnit controller's GetList action, with paging, sorting and filtering done on the
 * server and deletes sent to its Delete action. The name column and the command column each read
 * their own flag ("PackageUnitName", "Command"). If the "Grid" flag is not set, the
 * "UIMessageNoVisible" view component is rendered instead. The page's script must define
 * open4Edit, Delete and grid_error, because the grid refers to them only by name.
 */
#pragma checksum "C:\Proyectos\Recaudaciones\Main\Sinapsis\Sources\Sinapsis\Indigo.Sinapsis.UI.WebAdmin\Areas\IFF\Views\PackageUnit\GridPackageUnit.cshtml" "{ff1816ec-aa5e-4d10-87f7-6f4963833460}" "a509140224a853851c74608490f50c894e909259"
#pragma warning disable 1591
[assembly: global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemAttribute(typeof(AspNetCore._Views_PackageUnit_GridPackageUnit_cshtml), @"mvc.1.0.view", @"/Areas/IFF/Views/PackageUnit/GridPackageUnit.cshtml")]
namespace AspNetCore
{
    #line hidden
    using System;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
#line 1 "C:\Proyectos\Recaudaciones\Main\Sinapsis\Sources\Sinapsis\Indigo.Sinapsis.UI.WebAdmin\Areas\IFF\Views\_ViewImports.cshtml"
using Indigo.Sinapsis.UI.WebAdmin;

#line default
#line hidden
#line 2 "C:\Proyectos\Recaudaciones\Main\Sinapsis\Sources\Sinapsis\Indigo.Sinapsis.UI.WebAdmin\Areas\IFF\Views\_ViewImports.cshtml"
using Kendo.Mvc.UI;

#line default
#line hidden
#line 3 "C:\Proyectos\Recaudaciones\Main\Sinapsis\Sources\Sinapsis\Indigo.Sinapsis.UI.WebAdmin\Areas\IFF\Views\_ViewImports.cshtml"
using Kendo.Mvc.UI.Fluent;

#line default
#line hidden
#line 4 "C:\Proyectos\Recaudaciones\Main\Sinapsis\Sources\Sinapsis\Indigo.Sinapsis.UI.WebAdmin\Areas\IFF\Views\_ViewImports.cshtml"
using Kendo.Mvc.UI.Kanban;

#line default
#line hidden
#line 5 "C:\Proyectos\Recaudaciones\Main\Sinapsis\Sources\Sinapsis\Indigo.Sinapsis.UI.WebAdmin\Areas\IFF\Views\_ViewImports.cshtml"
using Microsoft.Extensions.Options;

#line default
#line hidden
#line 6 "C:\Proyectos\Recaudaciones\Main\Sinapsis\Sources\Sinapsis\Indigo.Sinapsis.UI.WebAdmin\Areas\IFF\Views\_ViewImports.cshtml"
using System.Linq;

#line default
#line hidden
#line 7 "C:\Proyectos\Recaudaciones\Main\Sinapsis\Sources\Sinapsis\Indigo.Sinapsis.UI.WebAdmin\Areas\IFF\Views\_ViewImports.cshtml"
using System;

#line default
#line hidden
#line 8 "C:\Proyectos\Recaudaciones\Main\Sinapsis\Sources\Sinapsis\Indigo.Sinapsis.UI.WebAdmin\Areas\IFF\Views\_ViewImports.cshtml"

#line default
#line hidden
#line 9 "C:\Proyectos\Recaudaciones\Main\Sinapsis\Sources\Sinapsis\Indigo.Sinapsis.UI.WebAdmin\Areas\IFF\Views\_ViewImports.cshtml"
using System.Linq;

#line default
#line hidden
#line 10 "C:\Proyectos\Recaudaciones\Main\Sinapsis\Sources\Sinapsis\Indigo.Sinapsis.UI.WebAdmin\Areas\IFF\Views\_ViewImports.cshtml"
using System.Threading.Tasks;

#line default
#line hidden
#line 11 "C:\Proyectos\Recaudaciones\Main\Sinapsis\Sources\Sinapsis\Indigo.Sinapsis.UI.WebAdmin\Areas\IFF\Views\_ViewImports.cshtml"
using Microsoft.AspNetCore.Mvc;

#line default
#line hidden
#line 12 "C:\Proyectos\Recaudaciones\Main\Sinapsis\Sources\Sinapsis\Indigo.Sinapsis.UI.WebAdmin\Areas\IFF\Views\_ViewImports.cshtml"
using Microsoft.AspNetCore.Mvc.Rendering;

#line default
#line hidden
#line 13 "C:\Proyectos\Recaudaciones\Main\Sinapsis\Sources\Sinapsis\Indigo.Sinapsis.UI.WebAdmin\Areas\IFF\Views\_ViewImports.cshtml"
using Microsoft.AspNetCore.Mvc.TagHelpers;

#line default
#line hidden
#line 14 "C:\Proyectos\Recaudaciones\Main\Sinapsis\Sources\Sinapsis\Indigo.Sinapsis.UI.WebAdmin\Areas\IFF\Views\_ViewImports.cshtml"
using Microsoft.AspNetCore.Mvc.ViewFeatures;

#line default
#line hidden
#line 15 "C:\Proyectos\Recaudaciones\Main\Sinapsis\Sources\Sinapsis\Indigo.Sinapsis.UI.WebAdmin\Areas\IFF\Views\_ViewImports.cshtml"

#line default
#line hidden
#line 16 "C:\Proyectos\Recaudaciones\Main\Sinapsis\Sources\Sinapsis\Indigo.Sinapsis.UI.WebAdmin\Areas\IFF\Views\_ViewImports.cshtml"
using System.Linq;

#line default
#line hidden
#line 17 "C:\Proyectos\Recaudaciones\Main\Sinapsis\Sources\Sinapsis\Indigo.Sinapsis.UI.WebAdmin\Areas\IFF\Views\_ViewImports.cshtml"
using System.Threading.Tasks;

#line default
#line hidden
#line 18 "C:\Proyectos\Recaudaciones\Main\Sinapsis\Sources\Sinapsis\Indigo.Sinapsis.UI.WebAdmin\Areas\IFF\Views\_ViewImports.cshtml"
using Microsoft.EntityFrameworkCore;

#line default
#line hidden
#line 19 "C:\Proyectos\Recaudaciones\Main\Sinapsis\Sources\Sinapsis\Indigo.Sinapsis.UI.WebAdmin\Areas\IFF\Views\_ViewImports.cshtml"
using System.Linq;

#line default
#line hidden
#line 20 "C:\Proyectos\Recaudaciones\Main\Sinapsis\Sources\Sinapsis\Indigo.Sinapsis.UI.WebAdmin\Areas\IFF\Views\_ViewImports.cshtml"
using System.Linq.Expressions;

#line default
#line hidden
#line 21 "C:\Proyectos\Recaudaciones\Main\Sinapsis\Sources\Sinapsis\Indigo.Sinapsis.UI.WebAdmin\Areas\IFF\Views\_ViewImports.cshtml"
using Indigo.Sinapsis.Core.Domain.IFF;

#line default
#line hidden
#line 22 "C:\Proyectos\Recaudaciones\Main\Sinapsis\Sources\Sinapsis\Indigo.Sinapsis.UI.WebAdmin\Areas\IFF\Views\_ViewImports.cshtml"
using WebSite.Controllers;

#line default
#line hidden
#line 23 "C:\Proyectos\Recaudaciones\Main\Sinapsis\Sources\Sinapsis\Indigo.Sinapsis.UI.WebAdmin\Areas\IFF\Views\_ViewImports.cshtml"
using WebSite;

#line default
#line hidden
#line 24 "C:\Proyectos\Recaudaciones\Main\Sinapsis\Sources\Sinapsis\Indigo.Sinapsis.UI.WebAdmin\Areas\IFF\Views\_ViewImports.cshtml"
using Microsoft.AspNetCore.Mvc.Rendering;

#line default
#line hidden
#line 25 "C:\Proyectos\Recaudaciones\Main\Sinapsis\Sources\Sinapsis\Indigo.Sinapsis.UI.WebAdmin\Areas\IFF\Views\_ViewImports.cshtml"
using Indigo.Sinapsis.Core.Domain.Membership;

#line default
#line hidden
#line 26 "C:\Proyectos\Recaudaciones\Main\Sinapsis\Sources\Sinapsis\Indigo.Sinapsis.UI.WebAdmin\Areas\IFF\Views\_ViewImports.cshtml"
using System;

#line default
#line hidden
#line 27 "C:\Proyectos\Recaudaciones\Main\Sinapsis\Sources\Sinapsis\Indigo.Sinapsis.UI.WebAdmin\Areas\IFF\Views\_ViewImports.cshtml"
using Microsoft.AspNetCore.Mvc;

#line default
#line hidden
#line 28 "C:\Proyectos\Recaudaciones\Main\Sinapsis\Sources\Sinapsis\Indigo.Sinapsis.UI.WebAdmin\Areas\IFF\Views\_ViewImports.cshtml"
using Microsoft.AspNetCore.Mvc.Rendering;

#line default
#line hidden
#line 29 "C:\Proyectos\Recaudaciones\Main\Sinapsis\Sources\Sinapsis\Indigo.Sinapsis.UI.WebAdmin\Areas\IFF\Views\_ViewImports.cshtml"
using DevExpress.XtraReports.UI;

#line default
#line hidden
#line 30 "C:\Proyectos\Recaudaciones\Main\Sinapsis\Sources\Sinapsis\Indigo.Sinapsis.UI.WebAdmin\Areas\IFF\Views\_ViewImports.cshtml"

#line default
#line hidden
#line 31 "C:\Proyectos\Recaudaciones\Main\Sinapsis\Sources\Sinapsis\Indigo.Sinapsis.UI.WebAdmin\Areas\IFF\Views\_ViewImports.cshtml"
using System.Linq;

#line default
#line hidden
#line 32 "C:\Proyectos\Recaudaciones\Main\Sinapsis\Sources\Sinapsis\Indigo.Sinapsis.UI.WebAdmin\Areas\IFF\Views\_ViewImports.cshtml"
using System.Threading.Tasks;

#line default
#line hidden
#line 33 "C:\Proyectos\Recaudaciones\Main\Sinapsis\Sources\Sinapsis\Indigo.Sinapsis.UI.WebAdmin\Areas\IFF\Views\_ViewImports.cshtml"
using System.Web;

#line default
#line hidden
#line 34 "C:\Proyectos\Recaudaciones\Main\Sinapsis\Sources\Sinapsis\Indigo.Sinapsis.UI.WebAdmin\Areas\IFF\Views\_ViewImports.cshtml"
using System;

#line default
#line hidden
#line 35 "C:\Proyectos\Recaudaciones\Main\Sinapsis\Sources\Sinapsis\Indigo.Sinapsis.UI.WebAdmin\Areas\IFF\Views\_ViewImports.cshtml"
using System.Linq;

#line default
#line hidden
#line 36 "C:\Proyectos\Recaudaciones\Main\Sinapsis\Sources\Sinapsis\Indigo.Sinapsis.UI.WebAdmin\Areas\IFF\Views\_ViewImports.cshtml"

#line default
#line hidden
#line 37 "C:\Proyectos\Recaudaciones\Main\Sinapsis\Sources\Sinapsis\Indigo.Sinapsis.UI.WebAdmin\Areas\IFF\Views\_ViewImports.cshtml"
using System.Security.Principal;

#line default
#line hidden
#line 38 "C:\Proyectos\Recaudaciones\Main\Sinapsis\Sources\Sinapsis\Indigo.Sinapsis.UI.WebAdmin\Areas\IFF\Views\_ViewImports.cshtml"
using System.Linq;

#line default
#line hidden
#line 39 "C:\Proyectos\Recaudaciones\Main\Sinapsis\Sources\Sinapsis\Indigo.Sinapsis.UI.WebAdmin\Areas\IFF\Views\_ViewImports.cshtml"

#line default
#line hidden
#line 40 "C:\Proyectos\Recaudaciones\Main\Sinapsis\Sources\Sinapsis\Indigo.Sinapsis.UI.WebAdmin\Areas\IFF\Views\_ViewImports.cshtml"

#line default
#line hidden
#line 41 "C:\Proyectos\Recaudaciones\Main\Sinapsis\Sources\Sinapsis\Indigo.Sinapsis.UI.WebAdmin\Areas\IFF\Views\_ViewImports.cshtml"
using System.Threading.Tasks;

#line default
#line hidden
#line 42 "C:\Proyectos\Recaudaciones\Main\Sinapsis\Sources\Sinapsis\Indigo.Sinapsis.UI.WebAdmin\Areas\IFF\Views\_ViewImports.cshtml"
using System.Web;

#line default
#line hidden
#line 43 "C:\Proyectos\Recaudaciones\Main\Sinapsis\Sources\Sinapsis\Indigo.Sinapsis.UI.WebAdmin\Areas\IFF\Views\_ViewImports.cshtml"
using System;

#line default
#line hidden
#line 44 "C:\Proyectos\Recaudaciones\Main\Sinapsis\Sources\Sinapsis\Indigo.Sinapsis.UI.WebAdmin\Areas\IFF\Views\_ViewImports.cshtml"
using System.Linq;

#line default
#line hidden
#line 45 "C:\Proyectos\Recaudaciones\Main\Sinapsis\Sources\Sinapsis\Indigo.Sinapsis.UI.WebAdmin\Areas\IFF\Views\_ViewImports.cshtml"
using Microsoft.AspNetCore.Mvc;

#line default
#line hidden
#line 46 "C:\Proyectos\Recaudaciones\Main\Sinapsis\Sources\Sinapsis\Indigo.Sinapsis.UI.WebAdmin\Areas\IFF\Views\_ViewImports.cshtml"
using Microsoft.AspNetCore.Mvc.Rendering;

#line default
#line hidden
#line 47 "C:\Proyectos\Recaudaciones\Main\Sinapsis\Sources\Sinapsis\Indigo.Sinapsis.UI.WebAdmin\Areas\IFF\Views\_ViewImports.cshtml"
using Microsoft.AspNetCore.Mvc.TagHelpers;

#line default
#line hidden
#line 48 "C:\Proyectos\Recaudaciones\Main\Sinapsis\Sources\Sinapsis\Indigo.Sinapsis.UI.WebAdmin\Areas\IFF\Views\_ViewImports.cshtml"
using Microsoft.AspNetCore.Mvc.ViewFeatures;

#line default
#line hidden
#line 49 "C:\Proyectos\Recaudaciones\Main\Sinapsis\Sources\Sinapsis\Indigo.Sinapsis.UI.WebAdmin\Areas\IFF\Views\_ViewImports.cshtml"
using System.Web.Helpers;

#line default
#line hidden
#line 50 "C:\Proyectos\Recaudaciones\Main\Sinapsis\Sources\Sinapsis\Indigo.Sinapsis.UI.WebAdmin\Areas\IFF\Views\_ViewImports.cshtml"
using System.Web.Script.Serialization;

#line default
#line hidden
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Linq;
    using global::System.Threading.Tasks;
    using global::Microsoft.AspNetCore.Mvc;
    using global::Microsoft.AspNetCore.Mvc.Rendering;
    using global::Microsoft.AspNetCore.Mvc.ViewFeatures;
    /// <summary>
    /// View page typed to PackageUnitViewModel. Model is that instance, and the visibility lookups
    /// below read Model.MemberShip.Data.
    /// </summary>
    public class _Views_PackageUnit_GridPackageUnit_cshtml : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<WebSite.Models.Extender.PackageUnitViewModel>
    {
        #pragma warning disable 1998
        /// <summary>
        /// Writes the page output in order. The only awaited call is the view component in the else
        /// branch, so the grid branch completes synchronously.
        /// </summary>
        public override async Task ExecuteAsync()
        {
            // Each BeginContext/EndContext pair brackets one write with its character position and
            // length in the view markup. The true flag marks a literal text block, as here, where
            // two characters (a CRLF) are written.
            BeginContext(57, 2, true);
            // WriteLiteral emits the text without HTML encoding. It is only used for fixed markup
            // such as these line breaks.
            WriteLiteral("\r\n");
            EndContext();
            BeginContext(112, 2, true);
            WriteLiteral("\r\n");
            EndContext();
#line 9 "C:\Proyectos\Recaudaciones\Main\Sinapsis\Sources\Sinapsis\Indigo.Sinapsis.UI.WebAdmin\Areas\IFF\Views\PackageUnit\GridPackageUnit.cshtml"
     
        // Gate for the whole grid. It needs an entry whose DomainObjectName equals "Grid" exactly,
        // since string.Equals is ordinal and case-sensitive. If no such entry exists,
        // FirstOrDefault yields null and reading DomainObjectRoleVisible throws
        // NullReferenceException. The same rule applies to the "PackageUnitName" and "Command"
        // lookups further down.
        if (Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("Grid")).FirstOrDefault().DomainObjectRoleVisible)
        {     

#line default
#line hidden
            // Opens the context for the grid write, which spans 3546 characters of markup. It is
            // flagged as non-literal because the content is produced by code.
            BeginContext(306, 3546, false);
#line 14 "C:\Proyectos\Recaudaciones\Main\Sinapsis\Sources\Sinapsis\Indigo.Sinapsis.UI.WebAdmin\Areas\IFF\Views\PackageUnit\GridPackageUnit.cshtml"
       // Builds a grid over PackageUnit<Guid> rows. The name "Grid" becomes the widget's element
       // id, and the same string is passed to grid_error in the error event, so both must change
       // together.
       Write(Html.Kendo().Grid<PackageUnit<Guid>>()
            .Name("Grid")
            .Columns(columns =>
            {
                // The id column stays bound but hidden, so users never see it. Row identity for
                // the data source comes from schema.Model.Id further down, not from this column.
                columns.Bound(o => o.PackageUnitID).Title("Id").Hidden();
                // The name column is shown only when the "PackageUnitName" entry is visible. Its
                // filter cell uses "contains" with the operator picker hidden, so typing "caj"
                // would match any name containing that text. The fixed width is 1000 pixels.
                columns.Bound(o => o.PackageUnitName).Title("Unidad de paquete")
                .Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("PackageUnitName")).FirstOrDefault().DomainObjectRoleVisible)
                    .Filterable(ftb => ftb.Cell(cell => cell.Operator("contains").ShowOperators(false).SuggestionOperator(FilterType.Contains))).Width(1000);
                
                // The command column holds the per-row buttons. It is shown only when the
                // "Command" entry is visible, is 393 pixels wide and is centred by an inline
                // style.
                columns.Command(command =>
                {
                    // The button text is a single space, so only the pencil icon shows and the
                    // title attribute provides the tooltip. The click handler is the client-side
                    // function open4Edit, looked up by name in the browser when the button is
                    // clicked.
                    command.Custom("Editar").Text(" ").HtmlAttributes(new { title = "Editar" }).Click("open4Edit").IconClass("fa fa-pencil");
                    // Same pattern as the edit button, with a trash icon. The click goes to a
                    // client-side function named Delete, which is separate from the transport's
                    // Destroy setting below.
                    command.Custom("Eliminar").Text(" ").Click("Delete").IconClass("fa fa-trash-o").HtmlAttributes(new { title = "Eliminar" });
                })
                .Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("Command")).FirstOrDefault().DomainObjectRoleVisible)
                .HtmlAttributes(new { style = "text-align: center;" }).Width(393);
            })
            .HtmlAttributes(new { @class = "grid-scroll" })
            .Reorderable(reorder => reorder.Columns(true))
            .Sortable()
            .Pageable()
            .Scrollable()
            .Resizable(resize => resize.Columns(true))
            .Filterable(ftb => ftb.Mode(GridFilterMode.Menu))
            .DataSource(dataSource => dataSource
                .Custom()
                .Type("aspnetmvc-ajax")
                .Sort(sort => sort.Add("PackageUnitName").Ascending()).PageSize(10)
                .ServerPaging(true)
                .ServerSorting(true)
                .ServerFiltering(true)
                .Transport(transport =>
                {
                    // Reads go to PackageUnit/GetList. With the "aspnetmvc-ajax" data source type,
                    // each request carries the current page, page size (10), sort (PackageUnitName
                    // ascending by default) and filters, because paging, sorting and filtering are
                    // all set to run on the server. The reply must be an object whose Data, Total
                    // and Errors fields match the schema names.
                    transport.Read(read => read.Action("GetList", "PackageUnit"));
                    // Destroy requests go to PackageUnit/Delete, keyed by PackageUnitID as
                    // declared in schema.Model. The lambda parameter is named update, but it
                    // configures the destroy call.
                    transport.Destroy(update => update.Action("Delete", "PackageUnit"));
                })
                .Schema(schema => schema
                    .Data("Data")
                    .Total("Total")
                    .Model(model => model.Id(p => p.PackageUnitID))
                    .Errors("Errors")
                )
                .Events(events => events.Error("grid_error(\"Grid\")")))
        )

#line default
#line hidden
            ;
            // Closes the grid's write context. It must pair with the BeginContext above so that
            // the position and length stay attached to this output.
            EndContext();
#line 47 "C:\Proyectos\Recaudaciones\Main\Sinapsis\Sources\Sinapsis\Indigo.Sinapsis.UI.WebAdmin\Areas\IFF\Views\PackageUnit\GridPackageUnit.cshtml"
                                                                                                                                                                                                                                                                                                                                                                                     }
        else
        {
#line default
#line hidden
            // Opens the context for the else branch, a 49-character span, written when the "Grid"
            // entry is not visible.
            BeginContext(3870, 49, false);
#line 49 "C:\Proyectos\Recaudaciones\Main\Sinapsis\Sources\Sinapsis\Indigo.Sinapsis.UI.WebAdmin\Areas\IFF\Views\PackageUnit\GridPackageUnit.cshtml"
            // Runs the view component registered as "UIMessageNoVisible" and writes its output
            // where the grid would have been. Awaiting it keeps the output in order with the rest
            // of the page.
            Write(await Component.InvokeAsync("UIMessageNoVisible"));

#line default
#line hidden
            // Closes the else-branch context opened before the component call.
            EndContext();
#line 49 "C:\Proyectos\Recaudaciones\Main\Sinapsis\Sources\Sinapsis\Indigo.Sinapsis.UI.WebAdmin\Areas\IFF\Views\PackageUnit\GridPackageUnit.cshtml"
                                           
        }
    

#line default
#line hidden

        }
        #pragma warning restore 1998
        /// <summary>
        /// Properties marked RazorInject are filled from the request's services when the page is
        /// activated, before ExecuteAsync runs. Their private setters keep the page code from
        /// replacing them.
        /// </summary>
        [Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IModelExpressionProvider ModelExpressionProvider { get; private set; }
        [Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IUrlHelper Url { get; private set; }
        /// <summary>
        /// Supplies the Component helper used in the else branch to invoke the view component by
        /// name.
        /// </summary>
        [Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IViewComponentHelper Component { get; private set; }
        [Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IJsonHelper Json { get; private set; }
        /// <summary>
        /// HTML helper typed to the view model. Html.Kendo() is called on it to start the grid
        /// builder.
        /// </summary>
        [Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IHtmlHelper<WebSite.Models.Extender.PackageUnitViewModel> Html { get; private set; }
    }
}
#pragma warning restore 1591

/*
 * Renders the rehabilitate-reason list. ExecuteAsync looks up permission entries by name in
 * Model.MemberShip.Data and writes either a Kendo grid or the "UIMessageNoVisible" view component.
 * The grid loads RehabilitateReason<Guid> records by AJAX from the RehabilitateReason controller's
 * GetList action. Paging, sorting and filtering all run on the server, and deletions go to the
 * controller's Delete action. Separate permission entries decide whether the grid, the name column
 * and the command column are shown.
 */
#pragma warning disable 1591

[assembly: global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemAttribute(typeof(AspNetCore._Views_RehabilitateReason_GridRehabilitateReason_cshtml), @"mvc.1.0.view", @"/Views/RehabilitateReason/GridRehabilitateReason.cshtml")]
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
    #line 1 "C:\Users\devuser\Documents\Indigo.Sinapsis.UI.WebAdmin\AspNetCore\Views\_ViewImports.cshtml"
    using Indigo.Sinapsis.Core.Domain.Membership;
    
    #line default
    #line hidden
    #line 2 "C:\Users\devuser\Documents\Indigo.Sinapsis.UI.WebAdmin\AspNetCore\Views\_ViewImports.cshtml"
    using WebSite.Models.Extender;
    
    #line default
    #line hidden
    #line 3 "C:\Users\devuser\Documents\Indigo.Sinapsis.UI.WebAdmin\AspNetCore\Views\_ViewImports.cshtml"
    
    #line default
    #line hidden
    #line 4 "C:\Users\devuser\Documents\Indigo.Sinapsis.UI.WebAdmin\AspNetCore\Views\_ViewImports.cshtml"
    using Indigo.Sinapsis.Core.Domain.IFF;
    
    #line default
    #line hidden
    
    #line 5 "C:\Users\devuser\Documents\Indigo.Sinapsis.UI.WebAdmin\AspNetCore\Views\_ViewImports.cshtml"
    using Indigo.Sinapsis.Core.Domain.HelpDesk;
    
    #line default
    #line hidden
    #line 6 "C:\Users\devuser\Documents\Indigo.Sinapsis.UI.WebAdmin\AspNetCore\Views\_ViewImports.cshtml"
    using AspNetCore;
    
    #line default
    #line hidden
    using Microsoft.AspNetCore.Mvc.Razor;
#line hidden
    /// <summary>
    /// The identifier and SHA1 checksum attributes tie this class to the view path
    /// /Views/RehabilitateReason/GridRehabilitateReason.cshtml.
    /// </summary>
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemMetadataAttribute("Identifier", "/Views/RehabilitateReason/GridRehabilitateReason.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"80efce9c4a9359b1c97c7b6aa7382c63013f368d", @"/Views/RehabilitateReason/GridRehabilitateReason.cshtml")]
    public class _Views_RehabilitateReason_GridRehabilitateReason_cshtml : Microsoft.AspNetCore.Mvc.Razor.RazorPage<WebSite.Models.Extender.RehabilitateReasonViewModel>
    {
        #pragma warning disable 1998
        /// <summary>
        /// Output is written in order: a leading line break, then one of two branches chosen by the
        /// grid permission. Only the else branch awaits.
        /// </summary>
        public async override global::System.Threading.Tasks.Task ExecuteAsync()
        {
            BeginContext(57, 2, true);
            WriteLiteral("\r\n");
            EndContext();
#line 9 "C:\Users\devuser\Documents\Indigo.Sinapsis.UI.WebAdmin\AspNetCore\Views\RehabilitateReason\GridRehabilitateReason.cshtml"
#line 16 "C:\Users\devuser\Documents\Indigo.Sinapsis.UI.WebAdmin\AspNetCore\Views\RehabilitateReason\GridRehabilitateReason.cshtml"
// The grid is shown only when the first permission entry named "GridRehabilitateReason" has
// DomainObjectRoleVisible set. Otherwise the else branch renders a message instead of the grid.
if (Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("GridRehabilitateReason")).FirstOrDefault().DomainObjectRoleVisible)
{

#line default
#line hidden
            BeginContext(329, 4038, false);
#line 17 "C:\Users\devuser\Documents\Indigo.Sinapsis.UI.WebAdmin\AspNetCore\Views\RehabilitateReason\GridRehabilitateReason.cshtml"
// The grid name "GridRehabilitateReason" is also passed to the error handler below. Renaming it
// means changing both places, plus any script that finds the grid by name.
Write(Html.Kendo().Grid<RehabilitateReason<Guid>>()
        .Name("GridRehabilitateReason")
        .Columns(columns => {
            // The ID column is bound but hidden. It stays in the grid's data so the initial sort
            // and the model Id can use it without showing Guids to users.
            columns.Bound(o => o.RehabilitateReasonID).Hidden(true);
            // Visibility comes from the "RehabilitateReasonName" permission entry. The row filter
            // is fixed to "contains" with the operator picker hidden. For example, typing "ab"
            // matches any name containing "ab".
            columns.Bound(o => o.RehabilitateReasonName)
                .Title("Nombre ")
                .Width(700)
                .Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("RehabilitateReasonName")).FirstOrDefault().DomainObjectRoleVisible)
                .Filterable(ftb => ftb.Cell(cell => cell.Operator("contains").ShowOperators(false).SuggestionOperator(FilterType.Contains)));
            // The command column has its own permission entry, "Command". When that entry is not
            // visible, both the edit and delete buttons disappear together.
            columns.Command(command =>
            {
                // Text is a single space so only the icon shows, and the title attribute supplies
                // the tooltip. A click calls the page's JavaScript functions open4Edit (here) and
                // Delete (next line) rather than built-in grid editing.
                command.Custom("Editar").Text(" ").HtmlAttributes(new { @title = "Editar" }).Click("open4Edit").IconClass("fa fa-pencil");
                command.Custom("Eliminar").Text(" ").HtmlAttributes(new { @title = "Eliminar" }).Click("Delete").IconClass("fa fa-trash-o");
            })
            .Width(710)
            .Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("Command")).FirstOrDefault().DomainObjectRoleVisible)
            .HtmlAttributes(new { style = "text-align: center;" });
        })
        .HtmlAttributes(new { @class = "grid-scroll" })
        .Reorderable(reorder => reorder.Columns(true))
        .Scrollable()
        .Sortable()
        .Pageable()
        .Scrollable()
        .Resizable(resize => resize.Columns(true))
        .Filterable(ftb => ftb.Mode(GridFilterMode.Row))
        .DataSource(dataSource => dataSource
            .Custom()
            .Type("aspnetmvc-ajax")
            .Sort(sort => sort.Add("RehabilitateReasonID").Ascending())      //the sort option sets the initial sort order of the control
            .PageSize(10)
            .ServerPaging(true)         //the paging option enables server-side paging. Other server operations should also be enabled
            .ServerSorting(true)        //server-side sorting
            .ServerFiltering(true)      //server-side filtering
            .Transport(transport => transport
                .Read(read => read.Action("GetList", "RehabilitateReason"))
                .Destroy(update => update.Action("Delete", "RehabilitateReason"))
            )

            .Schema(schema => schema
                .Data("Data")            //the data option configures the field which holds the data. In this case the array is wrapped within an object
                .Total("Total")         //the total option configures the total number of records (required for server paging)
                .Errors("Errors")       //errors option sets the error handling field in the JSON response
                .Model(model =>
                {
                    // Declaring RehabilitateReasonID as the model Id lets the data source tell
                    // rows apart. That identification is what a destroy request sent to the Delete
                    // action relies on. With PageSize 10 and server paging, a reply with Total 45
                    // gives 5 pages, and page 3 asks the server for rows 21 to 30.
                    model.Id(p => p.RehabilitateReasonID);
                })
            )                   // Is required if server paging or server sorting is enabled
            .Events(events => events.Error("grid_error(\"GridRehabilitateReason\")"))
        )
    );

#line default
#line hidden
            EndContext();
#line 66 "C:\Users\devuser\Documents\Indigo.Sinapsis.UI.WebAdmin\AspNetCore\Views\RehabilitateReason\GridRehabilitateReason.cshtml"

}
else
{

#line default
#line hidden
            BeginContext(4385, 49, false);
#line 69 "C:\Users\devuser\Documents\Indigo.Sinapsis.UI.WebAdmin\AspNetCore\Views\RehabilitateReason\GridRehabilitateReason.cshtml"
// Rendered when the user may not see the grid. The view component's output replaces the whole
// grid.
Write(await Component.InvokeAsync("UIMessageNoVisible"));

#line default
#line hidden
            EndContext();
#line 69 "C:\Users\devuser\Documents\Indigo.Sinapsis.UI.WebAdmin\AspNetCore\Views\RehabilitateReason\GridRehabilitateReason.cshtml"
          
}

#line default
#line hidden
        }
        #pragma warning restore 1998
        /// <summary>
        /// These properties are marked with RazorInject, so ASP.NET Core sets them when the page is
        /// activated. Component is used by the else branch, and Html by the grid builder.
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
        public IHtmlHelper<WebSite.Models.Extender.RehabilitateReasonViewModel> Html { get; private set; }
    }
}
#pragma warning restore 1591

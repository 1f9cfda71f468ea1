/*
 * Renders a contract's product list as an ajax grid, shown or hidden per element by the role
 * visibility entries in the model's membership data. ExecuteAsync first writes a hidden ContractID
 * field, then checks the membership entry named "gridcreate". If that entry is visible, it builds
 * a grid whose columns each follow their own membership entry, and whose rows come from the
 * ReadProduct action with paging, sorting and filtering done on the server. Otherwise it writes
 * the output of the UIMessageNoVisible view component. The Html and Component helpers it relies on
 * are injected properties, filled in before ExecuteAsync runs.
 */
#pragma warning disable 1591

[assembly: global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemAttribute(typeof(AspNetCore._Views_ContractSystem_ProductGrid_cshtml), @"mvc.1.0.view", @"/Views/ContractSystem/ProductGrid.cshtml")]
namespace AspNetCore
{
    #line hidden
    using System;
    using System.Linq;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
#line 1 "E:\Indigo.Sinapsis.Web\WebSite\Views\_ViewImports.cshtml"
using System.Text.Encodings.Web;
#line default
#line hidden
#line 3 "E:\Indigo.Sinapsis.Web\WebSite\Views\_ViewImports.cshtml"
using WebSite.Extensions;

#line default
#line hidden
#line 4 "E:\Indigo.Sinapsis.Web\WebSite\Views\_ViewImports.cshtml"
using Kendo.Mvc.UI;

#line default
#line hidden
#line 5 "E:\Indigo.Sinapsis.Web\WebSite\Views\_ViewImports.cshtml"
using Kendo.Mvc.UI.Fluent;

#line default
#line hidden
#line 6 "E:\Indigo.Sinapsis.Web\WebSite\Views\_ViewImports.cshtml"
using Kendo.Mvc;

#line default
#line hidden
#line 7 "E:\Indigo.Sinapsis.Web\WebSite\Views\_ViewImports.cshtml"
using WebSite.Models.Extender;

#line default
#line hidden
#line 8 "E:\Indigo.Sinapsis.Web\WebSite\Views\_ViewImports.cshtml"
using WebSite.Models.Plugin;

#line default
#line hidden
#line 3 "E:\Indigo.Sinapsis.Web\WebSite\Views\ContractSystem\ProductGrid.cshtml"
using Kendo.Mvc.Extensions;

#line default
#line hidden
#line 4 "E:\Indigo.Sinapsis.Web\WebSite\Views\ContractSystem\ProductGrid.cshtml"
using Indigo.Sinapsis.Core.Domain.Contract;

#line default
#line hidden
#line 5 "E:\Indigo.Sinapsis.Web\WebSite\Views\ContractSystem\ProductGrid.cshtml"
using Indigo.Sinapsis.Core.Domain.Product;

#line default
#line hidden
#line 6 "E:\Indigo.Sinapsis.Web\WebSite\Views\ContractSystem\ProductGrid.cshtml"
using Microsoft.AspNetCore.Http;

#line default
#line hidden
#line 9 "E:\Indigo.Sinapsis.Web\WebSite\Views\ContractSystem\ProductGrid.cshtml"

#line default
#line hidden
    using Microsoft.AspNetCore.Mvc.Razor.Internal;
    /// <summary>
    /// Razor page typed on ContractViewModel, so Model exposes ContractID and MemberShip.Data to
    /// every lookup below.
    /// </summary>
    public class _Views_ContractSystem_ProductGrid_cshtml : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<WebSite.Models.Extender.ContractViewModel>
    {
        #pragma warning disable 1998
        /// <summary>
        /// Writes the page in document order. The only await is the view component call in the else
        /// branch, so when the grid is shown the method finishes without yielding.
        /// </summary>
        public override async Task ExecuteAsync()
        {
            // Each BeginContext/EndContext pair brackets one write, literal or computed.
            BeginContext(62, 2, true);
            WriteLiteral("\r\n");
            EndContext();
            BeginContext(114, 2, true);
            WriteLiteral("\r\n");
            EndContext();
            BeginContext(170, 2, true);
            WriteLiteral("\r\n");
            EndContext();
            BeginContext(173, 33, false);
            // Emits ContractID as a hidden input so client script on the page can read the
            // contract in view.
            Write(Html.HiddenFor(m => m.ContractID));

            EndContext();
            BeginContext(206, 2, true);
            WriteLiteral("\r\n");
            EndContext();
#line 11 "E:\Indigo.Sinapsis.Web\WebSite\Views\ContractSystem\ProductGrid.cshtml"
 // The first membership entry named "gridcreate" decides between the whole grid and the
 // not-visible message. The per-column checks below only matter once this passes.
 if (Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("gridcreate")).FirstOrDefault().DomainObjectRoleVisible)
{

                  

#line default
#line hidden
            // The whole grid builder output is written as one block.
            BeginContext(352, 5290, false);
            Write(Html.Kendo().Grid<ContractProduct<Guid>>()
    .Name("gridcreate") // The name of the grid is mandatory. It specifies the "id" atgribute of the widget
    .Columns(columns =>
    {
        // Key columns are bound but hidden, so their values exist in each row's data without
        // taking screen space.
        columns.Bound(p => p.Product.ProductID).Hidden(true);
        columns.Bound(p => p.Contract.ContractID).Hidden(true);
        columns.Bound(p => p.Contract.Supplier.SupplierID).Hidden(true);

        //Valores visibles del producto
        columns.Bound(p => p.Product.ProductSKU).Title("SKU Producto")
                .Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("ProductSKU")).FirstOrDefault().DomainObjectRoleVisible)
                .Filterable(ftb => ftb.Cell(cell => cell.Operator("contains").ShowOperators(false).SuggestionOperator(FilterType.Contains)))
                .Width(120);
        // Only the first 50 characters are rendered, always followed by " ...", while the full
        // name sits in the tooltip title. A 70-character name shows 50 characters plus the dots. A
        // 20-character name shows all 20 plus the dots.
        columns.Bound(p => p.Product.ProductName).Title("Nombre Producto")
                .Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("ProductName")).FirstOrDefault().DomainObjectRoleVisible)
                .ClientTemplate("<a style='cursor: pointer;' data-toggle='tooltip' data-placement='right' title='#: Product.ProductName #'> #: Product.ProductName.substring(0,50) # ...</a>")
                .Filterable(ftb => ftb.Cell(cell => cell.Operator("contains").ShowOperators(false).SuggestionOperator(FilterType.Contains)))
                .Width(380);
        // Every column repeats the same pattern: its Visible flag comes from the membership entry
        // whose name matches the column.
        columns.Bound(p => p.Product.Category.CategoryName).Title("Categoría")
                .Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("CategoryName")).FirstOrDefault().DomainObjectRoleVisible)
                .Filterable(ftb => ftb.Cell(cell => cell.Operator("contains").ShowOperators(false).SuggestionOperator(FilterType.Contains)))
                .Width(180);


        // Dates render day first. Day 5 of month 3 prints as 05/03 followed by the four-digit
        // year. Filtering is switched off for this column.
        columns.Bound(p => p.ContractProductDeliveryDate).Title("Fecha de Entrega")
                .Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("ContractProductDeliveryDate")).FirstOrDefault().DomainObjectRoleVisible)
                .Format("{0:dd/MM/yyyy}")
                .Filterable(false)
                .Width(180);

        // Same truncation as the name column. A line without a comment is cut as an empty text.
        columns.Bound(p => p.ContractProductComment).Title("Comentario").Filterable(false)
                .Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("ContractProductComment")).FirstOrDefault().DomainObjectRoleVisible)
                .Width(180).ClientTemplate("<a style='cursor: pointer;' data-toggle='tooltip' data-placement='right' title='#: ContractProductComment #'> #: (ContractProductComment || '').substring(0,50) # ...</a>");

        // The #= # block writes raw markup, adding checked='checked' only when the lock value is
        // truthy. The box is disabled, so it only displays the state.
        columns.Bound(p => p.ContractProductLock).Title("Bloqueado")
                .Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("ContractProductLock")).FirstOrDefault().DomainObjectRoleVisible)
                .ClientTemplate("<center><label class='m-checkbox  m-checkbox--state-accent'><input type='checkbox' disabled #= ContractProductLock ? checked='checked' :'' # ><span></span></label><center>")
                .Width(180);

        //Commandos
        columns.Command(command => { command.Custom("Detalle").Text(" ").HtmlAttributes(new { title = "Detalle" }).Click("open4detail").IconClass("fa fa-ellipsis-h"); })
            .HtmlAttributes(new { style = "text-align: center;" }).Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("Command")).FirstOrDefault().DomainObjectRoleVisible)
        .Width(135);
    })

    .HtmlAttributes(new { @class = "grid-scroll" }) //To change the height of the grid
    .Reorderable(reorder => reorder.Columns(true))  //Opción de reordenar grid
    .Scrollable(s => s.Height("50em"))  //Barra de scroll
    .Resizable(resize => resize.Columns(true))  //Opción de modificar tamaño de las columnas
    .Sortable() //Opción de ordenar por columna
    .Pageable() //Paginado
    .Filterable(ftb => ftb.Mode(GridFilterMode.Menu)) //Opción de filtrado
    .DataSource(dataSource => dataSource
        .Custom()
        .Type("aspnetmvc-ajax")     //Type of data source

        .Sort(sort =>
        {
            // This sort is sent with the first read request. Because sorting is on the server,
            // ReadProduct must accept "Product.ProductSKU" as a sort member.
            sort.Add("Product.ProductSKU").Ascending(); //Initial ordering field
        })
        .PageSize(10)               //Numero de registros por página
        .ServerPaging(true)         //Paginado realizado por el servidor
        .ServerSorting(true)        //Ordenado de columnas realizado por el servidor
        .ServerFiltering(true)      //Filtrado realizado por el servidor
        .Transport(transport =>     //Se define la redireccion de las peticiones ajax
        {
            // The contract id is sent as a route value on every read. Paging, sort and filter
            // state travel in the same request, with 10 rows per page.
            transport.Read(read => read.Action("ReadProduct", "ContractSystem", new { ContractID = Model.ContractID }));
        })
        .Schema(schema => schema
            .Model(model =>
            {
                // Rows are identified by product id, so two rows with the same product would share
                // an id on the client.
                model.Id(p => p.Product.ProductID);
                // Name and SKU are marked read-only in the client model.
                model.Field(p => p.Product.ProductName).Editable(false);
                model.Field(p => p.Product.ProductSKU).Editable(false);
            })
            .Data("Data")   //El campo donde está la información
            .Total("Total") //Se usa para el paginado, devuelve el total de registros que cumple
            .Errors("Errors") //Captura de error en las peticiones ajax
        )));
        

#line default
#line hidden
            // Closes the grid block. The data source schema above expects the response to carry
            // Data for the rows, Total for the pager count, and Errors for failures.
            EndContext();
#line 114 "E:\Indigo.Sinapsis.Web\WebSite\Views\ContractSystem\ProductGrid.cshtml"
   
}
else
{

#line default
#line hidden
            // Reached only when the "gridcreate" entry is not visible.
            BeginContext(5660, 49, false);
#line 117 "E:\Indigo.Sinapsis.Web\WebSite\Views\ContractSystem\ProductGrid.cshtml"
// The view component's rendered result is awaited and written in place of the grid.
Write(await Component.InvokeAsync("UIMessageNoVisible"));

#line default
#line hidden
            // Closes the message block. Nothing else follows in either branch.
            EndContext();
#line 117 "E:\Indigo.Sinapsis.Web\WebSite\Views\ContractSystem\ProductGrid.cshtml"
                                                      
}

#line default
#line hidden
        }
        #pragma warning restore 1998
        /// <summary>
        /// Injected by the Razor runtime through RazorInject, like every property below.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IModelExpressionProvider ModelExpressionProvider { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IUrlHelper Url { get; private set; }
        /// <summary>
        /// Component supplies the view component call in the else branch.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IViewComponentHelper Component { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IJsonHelper Json { get; private set; }
        /// <summary>
        /// Html is typed on ContractViewModel, which lets HiddenFor and the Kendo grid builder use
        /// lambdas over the model.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IHtmlHelper<WebSite.Models.Extender.ContractViewModel> Html { get; private set; }
    }
}
#pragma warning restore 1591

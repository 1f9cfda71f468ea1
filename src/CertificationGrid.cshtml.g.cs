#pragma warning disable 1591

[assembly: global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemAttribute(typeof(AspNetCore._Views_SupplierSystem_CertificationGrid_cshtml), @"mvc.1.0.view", @"/Views/SupplierSystem/CertificationGrid.cshtml")]
namespace AspNetCore
{
    #line hidden
    using System;
    using System.Linq;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
    using Microsoft.AspNetCore.Mvc.TagHelpers;
    using Kendo.Mvc.UI;
    #line 1 "C:\Pridenor\Turin\WebSite\Views\SupplierSystem\CertificationGrid.cshtml"
    using DevExpress.AspNetCore.Reporting.QueryBuilder;

    #line default
    #line hidden
    #line 2 "C:\Pridenor\Turin\WebSite\Views\SupplierSystem\CertificationGrid.cshtml"
    using DevExpress.AspNetCore;

    #line default
    #line hidden
    #line 3 "C:\Pridenor\Turin\WebSite\Views\SupplierSystem\CertificationGrid.cshtml"
    using DevExpress.AspNetCore.Reporting;

    #line default
    #line hidden
    #line 4 "C:\Pridenor\Turin\WebSite\Views\SupplierSystem\CertificationGrid.cshtml"
    using DevExpress.XtraReports.Web.QueryBuilder;

    #line default
    #line hidden
    public class _Views_SupplierSystem_CertificationGrid_cshtml : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<WebSite.Models.Extender.SupplierCertificationViewModel>
    {
        #line hidden
        public override async global::System.Threading.Tasks.Task ExecuteAsync()
        {
            BeginContext(62, 2, true);
            WriteLiteral("\r\n");
            EndContext();
            BeginContext(127, 2, true);
            WriteLiteral("\r\n");
            EndContext();
            BeginContext(183, 2, true);
            WriteLiteral("\r\n");
            EndContext();
            BeginContext(186, 33, false);
#nullable restore
#line 11 "C:\Pridenor\Turin\WebSite\Views\SupplierSystem\CertificationGrid.cshtml"
Write(Html.HiddenFor(m => m.SupplierID));

#line default
#line hidden
#nullable disable
            EndContext();
            BeginContext(219, 2, true);
            WriteLiteral("\r\n");
            EndContext();
#nullable restore
#line 16 "C:\Pridenor\Turin\WebSite\Views\SupplierSystem\CertificationGrid.cshtml"
 if (Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("gridscertification")).FirstOrDefault().DomainObjectRoleVisible)
{

#line default
#line hidden
#nullable disable
            BeginContext(373, 4671, false);
#nullable restore
#line 18 "C:\Pridenor\Turin\WebSite\Views\SupplierSystem\CertificationGrid.cshtml"
Write(Html.Kendo().Grid<Indigo.Sinapsis.Core.Domain.Supplier.SupplierCertification<System.Guid>>().Name("gridscertification").Columns(columns =>
{
    columns.Bound(p => p.SupplierCertificationID).Filterable(false).Hidden(true);
    columns.Bound(p => p.Certification.CertificationName).Width(700).Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("CertificationName")).FirstOrDefault().DomainObjectRoleVisible).Title("Certificación").Filterable(ftb => ftb.Cell(cell =>
{
    cell.Operator("contains").ShowOperators(false).SuggestionOperator(FilterType.Contains);
}));
    columns.Bound(p => p.SupplierCertificationValidity).Width(618).Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("SupplierCertificationValidity")).FirstOrDefault().DomainObjectRoleVisible).Title("Fecha Vigencia").Format("{0:dd/MM/yyyy}").Filterable(ftb => ftb.Cell(cell =>
{
    cell.Operator("contains").ShowOperators(false).SuggestionOperator(FilterType.Contains);
}));
}).Reorderable(reorder => reorder.Columns(true)).HtmlAttributes(new { @class = "grid-scroll" })
 .Sortable()
 .Pageable()
 .Scrollable()
 .Resizable(resize => resize.Columns(true))
 .Filterable(ftb => ftb.Mode(GridFilterMode.Menu))
 .DataSource(dataSource => dataSource
    .Custom()
    .Type("aspnetmvc-ajax")
    .PageSize(10)
    .Sort(sort => sort.Add("Certification.CertificationName").Ascending())
    .ServerPaging(true).ServerSorting(true).ServerFiltering(true)
    .Transport(transport =>
    {
        transport.Read(read => read.Action("GetListCertification", "SupplierSystem", new { Model.SupplierID }));
        transport.Destroy(update => update.Action("DeleteCertification", "SupplierSystem", new { Model.SupplierID }));
    })
    .Schema(schema => schema
        .Model(model => model.Id(p => p.SupplierCertificationID))
        .Data("Data")
        .Total("Total")
        .Errors("Errors")
        )));

#line default
#line hidden
#nullable disable
            EndContext();
#nullable restore
#line 48 "C:\Pridenor\Turin\WebSite\Views\SupplierSystem\CertificationGrid.cshtml"
                                                           
}
else
{

#line default
#line hidden
#nullable disable
            BeginContext(5062, 49, false);
#nullable restore
#line 51 "C:\Pridenor\Turin\WebSite\Views\SupplierSystem\CertificationGrid.cshtml"
Write(await Component.InvokeAsync("UIMessageNoVisible"));

#line default
#line hidden
#nullable disable
            EndContext();
#nullable restore
#line 51 "C:\Pridenor\Turin\WebSite\Views\SupplierSystem\CertificationGrid.cshtml"
                                                       
}

#line default
#line hidden
#nullable disable
        }
        #pragma warning restore 1998
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.ViewFeatures.IModelExpressionProvider ModelExpressionProvider { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.IUrlHelper Url { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.IViewComponentHelper Component { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IJsonHelper Json { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<WebSite.Models.Extender.SupplierCertificationViewModel> Html { get; private set; }
    }
}
#pragma warning restore 1591

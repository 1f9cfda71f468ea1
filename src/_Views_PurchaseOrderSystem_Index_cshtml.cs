/*
 * Sets up the client-side data source for a grid of received products on the purchase order index
 * page. Rows are read over AJAX from ReadProductsReceivedIndex on PurchaseOrderSystem, with the
 * page model's Identifier as the id route value. Paging, sorting and filtering then run in the
 * browser.
 */
namespace AspNetCore
{
    #line hidden
    using System;
    using System.Security.Claims;
    using System.Security.Principal;
    using System.Text.Encodings.Web;
    using global::Kendo.Mvc;
    using global::Kendo.Mvc.Export;
    using global::Kendo.Mvc.Extensions;
    using global::Kendo.Mvc.UI;
    using global::Kendo.Mvc.UI.Fluent;
    using Indigo.Sinapsis.Core;
    using Indigo.Sinapsis.Core.Domain;
    using Indigo.Sinapsis.Core.Domain.Products;
    using Indigo.Sinapsis.Core.Domain.PurchaseOrder;
    using Indigo.Sinapsis.Core.Domain.Security.Claims;
    using Indigo.Sinapsis.UI.WebAdmin;
    using Indigo.Sinapsis.UI.WebAdmin.Extensions;
    using Indigo.Sinapsis.UI.WebAdmin.Filters;
    using Indigo.Sinapsis.UI.WebAdmin.Report;
    using Indigo.Sinapsis.UI.WebAdmin.Services;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
    using Microsoft.AspNetCore.Razor.Runtime.TagHelpers;
    using WebSite.Models.Data.ViewModels;
    using WebSite.Models.Data.ViewModels.Account;
    using WebSite.Models.Extender;
    
    #line default
    #line hidden
    #line 1 "..\..\Views\_ViewImports.cshtml"
    using Indigo.Sinapsis.UI.WebAdmin.Infraestructure;
    
    #line default
    #line hidden
    
    public partial class _Views_PurchaseOrderSystem_Index_cshtml : Microsoft.AspNetCore.Mvc.Razor.RazorPage<WebSite.Models.Extender.PurchaseOrderViewModel>
    {
    /// <summary>
    /// Fills in the given builder in place. Grouping and the field model are handed to
    /// GroupProductDetails and DescribeProductDetailModel, which are passed as callbacks.
    /// </summary>
    private void ConfigureReceivedProductsDataSource(DataSourceBuilder<Indigo.Sinapsis.Core.Domain.PurchaseOrder.PurchaseOrderProductDetail<global::System.Guid>> dataSource)
    { 
        
        #line 9 "..\..\Views\PurchaseOrderSystem\Index.cshtml"
      
        // With server paging, sorting and filtering all off, the read action must return every row
        // in one response. The browser then sorts by ProductSKU ascending and shows ten rows per
        // page. The schema expects the response's rows, count and errors under Data, Total and
        // Errors.
        dataSource
            .Custom()
            .Type("aspnetmvc-ajax")
            .Sort(sort => sort.Add("ProductSKU").Ascending())             
            .PageSize(10)
            .Group(GroupProductDetails)
            .ServerPaging(false)
            .ServerSorting(false)
            .ServerFiltering(false)
            .Transport(transport => transport                      
            .Read(read => read.Action("ReadProductsReceivedIndex", "PurchaseOrderSystem", new { id = @Model.Identifier }))            
        )
            .Schema(schema => schema
            .Model(DescribeProductDetailModel)
            .Data("Data")
            .Total("Total")
            .Errors("Errors")
        );

        #line default
        #line hidden
    }
}
}

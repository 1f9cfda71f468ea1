// A purchase plan's page: the products grid (the plan's rows, those the add-products window inserts, keyed by
// product, with the consumption and quantity to buy that the header recalculates), a product's charts in a
// window, and saving the plan with its products.
function showPlanningChart(e) {
    e.preventDefault();
    var item = this.dataItem($(e.currentTarget).closest("tr"));
    var win = $("#winChart").data("kendoWindow");
    $.get("/PurchasePlanning/ShowChart", { product: item.Product.ProductSKU }, function (html) {
        win.center().open();
        $("#showChart").html(html);
    });
}

function removePlanningProduct(e) {
    e.preventDefault();
    this.dataSource.remove(this.dataItem($(e.currentTarget).closest("tr")));
}

function savePlanning() {
    var start = $("#dateStart").data("kendoDatePicker").value();
    var plan = {
        Domain: {
            PurchasePlanningID: $("#Domain_PurchasePlanningID").val(),
            PurchasePlanningCode: $("[DataVal=PurchasePlanningCode]").val(),
            PurchasePlanningDescription: $("[DataVal=PurchasePlanningDescription]").val(),
            PurchasePlanningInitDate: start ? kendo.toString(start, "yyyy-MM-dd") : null,
            PlanningTime: $("#PlanningTime").val() || null,
            AverageType: $("#AverageType").val()
        },
        Products: $.map($("#GridPurchasePlanningProducts").data("kendoGrid").dataSource.data(), function (row) {
            return { ProductID: row.ProductID, PurchasePlanningProductConsumption: row.PurchasePlanningProductConsumption, PurchasePlanningProductQuantityToBuy: row.PurchasePlanningProductQuantityToBuy };
        })
    };
    $.ajax({ url: "/PurchasePlanning/Save", method: "POST", contentType: "application/json", data: JSON.stringify(plan) })
        .done(function (result) { location.href = "/PurchasePlanning/Index/" + result.PurchasePlanningID; })
        .fail(failure());
}

$(function () {
    $("#winChart").kendoWindow({ title: "Gráfica de producto", width: "80%", modal: true, visible: false });
    $("#GridPurchasePlanningProducts").kendoGrid({
        dataSource: { data: planningProducts, schema: { model: { id: "ProductID" } } },
        columns: [
            { field: "Product.ProductSKU", title: "SKU" },
            { field: "Product.ProductName", title: "Producto" },
            { field: "PurchasePlanningProductConsumption", title: "Consumo mensual" },
            { field: "PurchasePlanningProductQuantityToBuy", title: "Cantidad a comprar" },
            { command: [{ name: "chart", text: " ", iconClass: "fa fa-line-chart", click: showPlanningChart }, { name: "remove", text: " ", iconClass: "fa fa-trash-o", click: removePlanningProduct }], width: 120 }
        ]
    });
});

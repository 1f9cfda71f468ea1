// A new purchase order: choosing the contract shows its supplier and dates; "Cargar Productos" loads every
// product the contract still has as a line, "Agregar Productos" adds back those not in the grid; a line's
// total follows its quantity; saving creates the order and opens it.
function contractLines(done) {
    $.post("/PurchaseOrderSystem/ReadPurchaseOrderProduct", { contractID: $("#ContractID").val() }, function (result) { done(result.Data); });
}

function DeleteProduct(e) {
    e.preventDefault();
    this.dataSource.remove(this.dataItem($(e.currentTarget).closest("tr")));
}

$(function () {
    setTimeout(function () {
        var grid = $("#GridProductsFinal").data("kendoGrid");
        grid.dataSource.transport.options.read.data = function () { return { contractID: $("#ContractID").val() }; };
        grid.dataSource.bind("change", function (e) {
            if (e.action !== "itemchange" || e.field !== "PurchaseOrderProductQuantity") return;
            // The total is not editable, so it is written directly and the footer's sum taken again.
            e.items[0].TotalPrice = e.items[0].PurchaseOrderProductQuantity * e.items[0].ContractProduct.Price;
            this.aggregate(this.aggregate());
        });
        $("#ContractID").on("change", function () {
            var option = $(this).find("option:selected");
            $.each({ SupplierTIN: "tin", SupplierName: "supplier", ContractCode: "code", ContractName: "name", ContractStartDate: "start", ContractEndDate: "end" }, function (id, key) {
                $("#" + id).val(option.data(key) || "");
            });
            grid.dataSource.data([]);
        });
        $("#btnloadproducts").on("click", function () { grid.dataSource.read(); });
        $("#btnaddproducts").on("click", function () {
            contractLines(function (lines) {
                $.each(lines, function (i, line) {
                    if (!grid.dataSource.get(line.ContractProductID)) grid.dataSource.add(line);
                });
            });
        });
        $("#btnsavepurchaseorder").on("click", function () {
            var order = {
                Domain: { ContractID: $("#ContractID").val() || null, PurchaseOrderCode: $("#PurchaseOrderCode").val(), PurchaseOrderName: $("#PurchaseOrderName").val(), CustomerAddressID: $("#CustomerAddressID").val() || null },
                Lines: $.map(grid.dataSource.data(), function (line) {
                    return { ContractProductID: line.ContractProductID, PurchaseOrderProductQuantity: line.PurchaseOrderProductQuantity, PurchaseOrderProductComment: line.PurchaseOrderProductComment };
                })
            };
            $.ajax({ url: "/PurchaseOrderSystem/SavePurchaseOrder", method: "POST", contentType: "application/json", data: JSON.stringify(order) })
                .done(function (result) { location.href = "/PurchaseOrderSystem/Index/" + result.PurchaseOrderID; })
                .fail(failure("No se pudo guardar la orden de compra."));
        });
    });
});

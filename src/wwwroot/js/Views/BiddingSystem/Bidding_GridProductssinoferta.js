// The products not offered yet: edited inline or removed; the windows add one product, or many from an Excel file.
function DeleteProduct(e) {
    Delete.call(this, e);
}

// Tooltips for the names and comments cut short in the cells.
function dataBoundHandlerGC() {
    this.tbody.find("[data-toggle='tooltip']").tooltip();
}

function openProductWindow(name, url) {
    var win = $("#" + name).data("kendoWindow");
    win.refresh({ url: url });
    win.center().open();
}

function onImportComplete() {
    $("#gridexcel, #gridexcel2").each(function () { $(this).data("kendoGrid").dataSource.read(); });
}

function onImportError(e) {
    alert(e.XMLHttpRequest.responseText || "No se pudo cargar el archivo.");
}

// Adds the imported rows to the bidding.
function saveImport() {
    $.post("/BiddingSystem/SaveBiddingExcel/" + $("#Identifier").val()).done(function () {
        $("#winExcel").data("kendoWindow").close();
        $("#gridoffernot").data("kendoGrid").dataSource.read();
    });
}

// Once the tab's widgets are built: the windows start closed and the buttons open them.
$(function () {
    setTimeout(function () {
        $.each(["winExcel", "winproduct", "winedit"], function (i, name) {
            var win = $("#" + name).data("kendoWindow");
            if (win) win.close();
        });
        $("#btnopenexcel").on("click", function () { openProductWindow("winExcel", "/BiddingSystem/ImportProducts/" + $("#Identifier").val()); });
        $("#btnopenaddproduct").on("click", function () { openProductWindow("winproduct", "/BiddingSystem/AddProduct/" + $("#Identifier").val()); });
    });
});

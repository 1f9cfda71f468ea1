// The products' Excel load: the template goes out by mail; an uploaded file creates or updates the products,
// and its details go out by mail too.
function onComplete() {
    $("#msgfine").addClass("show");
    var grid = $("#grid").data("kendoGrid");
    if (grid) grid.dataSource.read();
}

function onError(e) {
    alert(e.XMLHttpRequest.responseText || "No se pudo cargar el archivo.");
}

// Once the page's widgets are built (their ready handlers come after this script's).
$(function () {
    setTimeout(function () {
        $("#GetProducts").on("click", function () {
            $.post("/ProductSystem/GetProducts").done(function () { $("#msgfinegenerate").addClass("show"); });
        });
    });
});

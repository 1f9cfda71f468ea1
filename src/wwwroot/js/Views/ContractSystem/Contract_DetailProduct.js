// A contract product's detail: the offers of the product load below; "Bloquear Producto" blocks it in the contract
// and "Generar Contrato" gives it, once blocked, to another supplier in a new contract.
function detailProductId() {
    return $("#Domain_ContractProductID").val();
}

function openDetailWindow(name, url) {
    var win = $("#" + name).data("kendoWindow");
    win.setOptions({ iframe: false });
    win.refresh({ url: url });
    win.center().open();
}

function blockprod(e) {
    e.preventDefault();
    openDetailWindow("winBlock", "/ContractSystem/BlockProduct/" + detailProductId());
}

function confirmBlock(id) {
    $.post("/ContractSystem/BlockProduct/" + id).done(function () {
        $("#winBlock").data("kendoWindow").close();
        $("#productdetail").load("/ContractSystem/DetailProduct/" + id);
    });
}

function generateExtra(id) {
    $.post("/ContractSystem/GenerateContract/" + id, $("#SupplierExtraForm").serialize()).done(function (result) {
        alert("Se generó el contrato " + result.ContractCode + " y se avisó al proveedor por correo.");
        $("#winSupplier").data("kendoWindow").close();
    }).fail(failure("No se pudo generar el contrato."));
}

// Once the page's widgets are built.
$(function () {
    setTimeout(function () {
        $("#gridoffer").load("/ContractSystem/GridOffer?BiddingID=" + $("#BiddingID").val() + "&ProductID=" + $("#Product_ProductID").val());
        $("#blockproduct").on("click", function () { openDetailWindow("winBlock", "/ContractSystem/BlockProduct/" + detailProductId()); });
        $("#addsupplierextra").on("click", function () { openDetailWindow("winSupplier", "/ContractSystem/SupplierExtra/" + detailProductId()); });
    });
});

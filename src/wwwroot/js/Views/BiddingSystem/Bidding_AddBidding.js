// The bidding header (AddBidding): the closing date follows the start date, and the buttons save the bidding,
// (opening the page again on it, the wizard's when in the wizard), send it as an Excel file by mail, finish it, and generate its contracts from the window.
function startchange() {
    var start = this.value(), end = $("#enddate").data("kendoDateTimePicker");
    if (!start || !end) return;
    end.min(start);
    if (end.value() < start) end.value(start);
}

function biddingId() {
    return $("#Domain_BiddingID").val();
}

function pickerValue(id) {
    return kendo.toString($("#" + id).data("kendoDateTimePicker").value(), "s");
}

function biddingFields() {
    return {
        BiddingID: biddingId(),
        BiddingCode: $("#Domain_BiddingCode").val() || $("#BiddingCodeAut").val(),
        BiddingName: $("#Domain_BiddingName").val(),
        BiddingStartDate: pickerValue("startdate"),
        BiddingEndDate: pickerValue("enddate"),
        BiddingStatusID: $("#BiddingStatusID").val(),
        CurrencyID: $("#CurrencyID").val(),
        PurchaseMethodID: $("#PurchaseMethodID").val(),
        PaymentMethodID: $("#PaymentMethodID").val(),
        BiddingIsPrivate: $("#Domain_BiddingIsPrivate").is(":checked"),
        BiddingHasEndPrice: $("#Domain_BiddingHasEndPrice").is(":checked"),
        BiddingComment: $("#Domain_BiddingComment").val()
    };
}

// Generates the contracts with the window's dates; each supplier is told by mail.
function generateContract(id) {
    $.post("/BiddingSystem/GenerateContract/" + id, $("#ContractForm").serialize()).done(function (result) {
        alert(result.Generated + " contrato(s) generado(s). Se envió el aviso por correo a cada proveedor.");
        location.reload();
    }).fail(failure());
}

// Once the page's widgets are built (their ready handlers come after this script's).
$(function () {
    setTimeout(function () {
        var win = $("#wincontract").data("kendoWindow");
        if (win) win.close();
        $("#btnAddBidding").on("click", function () {
            $.post("/BiddingSystem/SaveBidding", biddingFields()).done(function (result) {
                location.href = "/BiddingSystem/" + ($("#m_wizard").length ? "BCIndex/" : "Index/") + result.BiddingID;
            }).fail(failure());
        });
        $("#ExportBiddingtoExcel").on("click", function () {
            $.post("/BiddingSystem/ExportBidding/" + biddingId()).done(function () {
                // Only the read-only form has the message's box; the editable one tells it in an alert.
                if (!$("#msgfinegenerate").addClass("show").length) alert("Petición Procesada. Se enviará un email con el archivo generado.");
            }).fail(failure());
        });
        $("#btnfinishbidding").on("click", function () {
            if (!confirm("¿Desea finalizar la licitación?")) return;
            $.post("/BiddingSystem/FinishBidding/" + biddingId()).done(function () { location.reload(); }).fail(failure());
        });
        $("#btncontract").on("click", function () {
            var win = $("#wincontract").data("kendoWindow");
            win.refresh({ url: "/BiddingSystem/GenerateContract/" + biddingId() });
            win.center().open();
        });
    });
});

// The wizard's products step: the products not in the bidding yet, read for the saved bidding; a row's
// "Obligatorio" list says whether the chosen brand is required.
function dataBoundHandlerGC() {
    var grid = this;
    grid.tbody.find(".SelectObligatorio").each(function () {
        var item = grid.dataItem($(this).closest("tr"));
        $(this).kendoDropDownList({
            dataSource: [{ text: "No", value: "false" }, { text: "Sí", value: "true" }],
            dataTextField: "text",
            dataValueField: "value",
            value: String(item.ManufacturerRequired),
            change: function () { item.ManufacturerRequired = this.value() === "true"; }
        });
    });
}

$(function () {
    setTimeout(function () {
        var grid = $("#gridcreate").data("kendoGrid");
        if (!grid) return;
        grid.dataSource.transport.options.read.data = function () { return { identifierBidding: $("#Domain_BiddingID").val() }; };
        grid.dataSource.read();
    });
});

// The contracts: a row opens its contract; a product opens its detail below the tabs; the joined contracts are
// joined or separated by ticking them.
function showDetails(e) {
    e.preventDefault();
    location.href = "/ContractSystem/Index/" + this.dataItem($(e.currentTarget).closest("tr")).ContractID;
}

function open4detail(e) {
    e.preventDefault();
    var item = this.dataItem($(e.currentTarget).closest("tr"));
    $("#productdetail").load("/ContractSystem/DetailProduct/" + item.ContractProductID);
}

// Ticking a contract in the list to join joins it; unticking a joined one separates it.
function saveCheckedItem(checkbox) {
    var grid = $(checkbox).closest("[data-role=grid]").data("kendoGrid");
    var item = grid.dataItem($(checkbox).closest("tr"));
    var action = checkbox.checked ? "Join" : "Separate";
    $.post("/ContractSystem/" + action, { ContractID: $("#ContractID").val(), Contract_JoinID: item.Contract_Join.ContractID })
        .done(function () { grid.dataSource.read(); });
}

// The joined contracts show ticked.
function onDataBoundGridJoin() {
    if ($("#IsJoin").val() !== "True") this.tbody.find(".chkbx").prop("checked", true);
}

function ReturnFalse() {
    return false;
}

// A bidding's award criteria: load a template's criteria, add one criterion with its weight and tie-break flags,
// or remove one.
function podiumBidding() {
    return $("#Domain_BiddingID").val() || $("#BiddingID").val();
}

function podiumRead() {
    $("#gridpodiumcriteria").data("kendoGrid").dataSource.read();
}

function DeletePodiumCriteria(e) {
    e.preventDefault();
    var item = this.dataItem($(e.currentTarget).closest("tr"));
    if (!confirm("¿Desea eliminar el criterio?")) return;
    $.post("/BiddingSystem/DeletePodiumCriteria", { BiddingPodiumCriteriaID: item.BiddingPodiumCriteriaID }).done(podiumRead);
}

// Once the tab's widgets are built.
$(function () {
    setTimeout(function () {
        $("#addpodiumcriteriatemplate").on("click", function () {
            $.post("/BiddingSystem/LoadPodiumCriteriaTemplate/" + podiumBidding(), { PodiumCriteriaTemplateID: $("#PodiumCriteriaTemplateID").val() })
                .done(podiumRead).fail(failure());
        });
        $("#addpodiumcriteria").on("click", function () {
            $.post("/BiddingSystem/AddBiddingPodiumCriteria/" + podiumBidding(), {
                PodiumCriteriaID: $("#PodiumCriteriaID").val(),
                BiddingPodiumCriteriaWeight: $("#BiddingPodiumCriteriaTemplateWeight").data("kendoNumericTextBox").value(),
                BiddingPodiumCriteriaFirstUnequal: $("#Domain_BiddingPodiumCriteriaFirstUnequal").is(":checked"),
                BiddingPodiumCriteriaSecondUnequal: $("#Domain_BiddingPodiumCriteriaSecondUnequal").is(":checked")
            }).done(podiumRead).fail(failure());
        });
    });
});

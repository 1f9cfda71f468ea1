// The wizard's award criteria step: back and next (the buttons' onclick names), the next step needing at
// least one criterion in the grid.
function onDataBoundPodiumGrid() {
    $("#inputHiddenPodium").val(this.dataSource.total() || "");
}

function prev() {
    wizard.goPrev();
}

function next() {
    if (!$("#inputHiddenPodium").val()) alert("Agregue al menos un criterio de adjudicación.");
    else wizard.goNext();
}

$(function () {
    setTimeout(function () {
        $("#btnbcpodiumcriteria_").on("click", prev);
        $("#btnbcpodiumcriteria").on("click", next);
    });
});

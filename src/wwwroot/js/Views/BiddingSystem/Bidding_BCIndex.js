// The bidding-creation wizard. The steps after the first need the saved bidding: saving the first step opens
// the page again on it, at the second step. The suppliers' step is read again when reached, so that the
// categories chosen before count, and a step's grids are fitted once it shows.
var wizard;

function wizardBidding() {
    var id = $("#Domain_BiddingID").val();
    return id && id !== "00000000-0000-0000-0000-000000000000" ? id : null;
}

// Once the steps' widgets are built (their ready handlers come after this script's).
$(function () {
    setTimeout(function () {
        wizard = new mWizard("m_wizard", { startStep: wizardBidding() ? 2 : 1 });
        wizard.on("beforeChange", function (w, step) {
            if (step > 1 && !wizardBidding()) {
                alert("Guarde primero la información de la solicitud.");
                return false;
            }
        });
        wizard.on("change", function (w) {
            var step = $($(".m-wizard__step[data-wizard-target]").eq(w.getStep() - 1).data("wizard-target"));
            if (step.find("#bcsupplier").length)
                $.get("/BiddingSystem/BCSupplier/" + wizardBidding(), function (html) { $("#bcsupplier").replaceWith(html); });
            kendo.resize(step);
        });
    });
});

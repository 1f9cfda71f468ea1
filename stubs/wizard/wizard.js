// Stand-in for the theme's form wizard script (mWizard), which no registry serves; the site serves it at
// ~/assets/demo/default/custom/components/forms/wizard/wizard.js. It shows one step of the wizard at a time,
// marks the steps in the nav, and moves on a click in the nav or on a step's [data-wizard-action] prev and next
// buttons. Handlers: "beforeChange" (wizard, step) may return false to stay; "change" (wizard) after a move.
function mWizard(id, options) {
    var self = this, root = $("#" + id), nav = root.find(".m-wizard__step[data-wizard-target]"), handlers = {}, current = 0;

    function fire(name, step) {
        var allow = true;
        $.each(handlers[name] || [], function (i, handler) { if (handler(self, step) === false) allow = false; });
        return allow;
    }

    this.on = function (name, handler) { (handlers[name] = handlers[name] || []).push(handler); return self; };
    this.getStep = function () { return current + 1; };
    this.goTo = function (step) {
        step = Math.max(1, Math.min(step, nav.length));
        if (!fire("beforeChange", step)) return self;
        current = step - 1;
        nav.each(function (i) {
            $(this).toggleClass("m-wizard__step--current", i === current).toggleClass("m-wizard__step--done", i < current);
            $($(this).data("wizard-target")).toggle(i === current).toggleClass("m-wizard__form-step--current", i === current);
        });
        fire("change");
        return self;
    };
    this.goNext = function () { return self.goTo(current + 2); };
    this.goPrev = function () { return self.goTo(current); };

    nav.on("click", function () { self.goTo(nav.index(this) + 1); });
    root.on("click", "[data-wizard-action=next]", self.goNext);
    root.on("click", "[data-wizard-action=prev]", self.goPrev);
    self.goTo((options && options.startStep) || 1);
}

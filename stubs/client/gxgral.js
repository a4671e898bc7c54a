/* Stand-in for the generator runtime's client script (gxgral.js), which cannot be had here.
   Only what the page's HTML calls: the gx.* settings and handlers that the page writes, showing the
   body, drawing the grids that the page sends as JSON in <Grid>ContainerData hidden fields, putting
   each variable's final value (GXState: AV<n><Name>) into its control (v<NAME>), and posting the form
   when a control with data-gx-evt fires (see stubs/runtime/WebStd.cs). */
var gx = {
  thousandSeparator: ",", decimalPoint: ".", dateFormat: "DMY", timeFormat: 12, centuryFirstYear: 40,
  staticDirectory: "/", languageCode: "", blankWhenEmptyDate: false,
  gen: { net: false },
  text: { chr: function (n) { return String.fromCharCode(n); } },
  setLanguageCode: function (v) { gx.languageCode = v; },
  setDateFormat: function (v) { gx.dateFormat = v; },
  setTimeFormat: function (v) { gx.timeFormat = v; },
  setCenturyFirstYear: function (v) { gx.centuryFirstYear = v; },
  setDecimalPoint: function (v) { gx.decimalPoint = v; },
  setThousandSeparator: function (v) { gx.thousandSeparator = v; },
  setStaticDirectory: function (v) { gx.staticDirectory = v; },
  setBlankWhenEmptyDate: function (v) { gx.blankWhenEmptyDate = v; },
  num: { valid_integer: function () { return true; } },
  date: { valid_date: function () { return true; } },
  csv: { validForm: function () { gx.usercontrols.save(); return true; } },
  evt: {
    onfocus: function () {}, onchange: function () {}, onblur: function () {},
    onkeyup: function () {}, onkeypress: function () { return true; },
    /* Posts the form for the event that el carries, once its confirm (if any) says yes. */
    fire: function (el) {
      var confirmExpr = el.getAttribute("data-gx-jsonclick");
      if (confirmExpr && !eval(confirmExpr)) return;
      var form = document.forms.MAINFORM, grid = el.closest("[gxgridid]"), row = el.closest("[gxrow]");
      form.elements._EventName.value = el.getAttribute("data-gx-evt");
      form.elements._EventGridId.value = grid ? grid.getAttribute("gxgridid") : "";
      form.elements._EventRowId.value = row ? row.getAttribute("gxrow") : "";
      gx.usercontrols.save();
      form.submit();
    }
  },
  /* Puts each grid's rows (the Html of its ContainerData JSON) into its ContainerDiv, outer grids first. */
  drawGrids: function () {
    var pending = Array.prototype.slice.call(document.querySelectorAll("input[type=hidden][name*=ContainerData]"))
      .filter(function (f) { return /ContainerData(_\d+)?$/.test(f.name); });
    for (var drawn = true; drawn && pending.length; ) {
      drawn = false;
      pending = pending.filter(function (f) {
        var div = document.getElementById(f.name.replace("ContainerData", "ContainerDiv"));
        if (!div) return true;
        div.innerHTML = JSON.parse(f.value).Html || "";
        drawn = true;
        return false;
      });
    }
  },
  /* Values assigned after a control was drawn reach it here, as the state holds each one's last value. */
  applyState: function () {
    var state = document.forms.MAINFORM.elements.GXState, values = state ? JSON.parse(state.value) : {};
    Object.keys(values).forEach(function (key) {
      var m = /^AV\d+(\w+)$/.exec(key), v = String(values[key]).trim();
      if (m) document.getElementsByName("v" + m[1].toUpperCase()).forEach(function (el) {
        if (el.type === "radio" || el.type === "checkbox") el.checked = el.value.trim() === v;
        else if (el.tagName === "SELECT") Array.prototype.forEach.call(el.options, function (o) { if (o.value.trim() === v) el.value = o.value; });
        else if (el.type !== "button") el.value = values[key];
      });
    });
  },
  usercontrols: { render: [], save: function () { gx.usercontrols.render.forEach(function (u) { u.save(); }); } }
};

document.addEventListener("DOMContentLoaded", function () {
  gx.drawGrids();
  gx.applyState();
  gx.usercontrols.render.forEach(function (u) { u.draw(); });
  document.body.style.opacity = 1;
});
/* Selects, check boxes and radios fire on change; buttons, images and labels on click. */
function gxFiresOnChange(el) { return el.tagName === "SELECT" || el.type === "checkbox" || el.type === "radio"; }
document.addEventListener("click", function (e) {
  var el = e.target.closest("[data-gx-evt]");
  if (el && !gxFiresOnChange(el)) { e.preventDefault(); gx.evt.fire(el); }
});
document.addEventListener("change", function (e) {
  var el = e.target.closest("[data-gx-evt]");
  if (el && gxFiresOnChange(el)) gx.evt.fire(el);
});

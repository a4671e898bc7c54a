/* Stand-in for the generator runtime's client script (gxgral.js), which cannot be had here.
   Only what the page's HTML calls: the gx.* settings and handlers that the page writes, showing the
   body, drawing the grids that the page sends as JSON in <Grid>ContainerData hidden fields, putting
   each variable's final value (GXState: AV<n><Name>) into its control (v<NAME>), and running the
   event of a control with data-gx-evt (see stubs/runtime/WebStd.cs) as the page's Ajax event call
   (encuestas.aspx?gxajaxEvt,<the page's parameters>), applying its JSON answer without a reload. */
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
    /* Runs the event that el carries, once its confirm (if any) says yes. */
    fire: function (el) {
      var confirmExpr = el.getAttribute("data-gx-jsonclick");
      if (confirmExpr && !eval(confirmExpr)) return;
      var grid = el.closest("[gxgridid]"), row = el.closest("[gxrow]");
      gx.evt.run(el.getAttribute("data-gx-evt"), grid ? grid.getAttribute("gxgridid") : "", row ? row.getAttribute("gxrow") : "");
    },
    /* Posts the form's fields (a control that is not enabled posts its value too) with the event to
       the Ajax event call, and applies the answer. */
    run: function (name, gridId, rowId) {
      var form = document.forms.MAINFORM, body = new URLSearchParams();
      form.elements._EventName.value = name;
      form.elements._EventGridId.value = gridId;
      form.elements._EventRowId.value = rowId;
      gx.usercontrols.save();
      Array.prototype.forEach.call(form.elements, function (f) {
        if (!f.name || f.type === "button" || ((f.type === "checkbox" || f.type === "radio") && !f.checked)) return;
        body.append(f.name, f.value);
      });
      fetch(form.getAttribute("action").replace("?", "?gxajaxEvt,"), { method: "POST", body: body })
        .then(function (r) { return r.json(); }).then(gx.ajax.apply);
    }
  },
  ajax: {
    /* The answer: properties, hidden fields (each grid whose ContainerData came back is drawn
       again), values, the user controls, components, messages, then commands. */
    apply: function (a) {
      Object.keys(a.gxProps).forEach(function (id) {
        var el = document.getElementById(id);
        if (el) Object.keys(a.gxProps[id]).forEach(function (p) { gx.ajax.setProp(el, p, a.gxProps[id][p]); });
      });
      var form = document.forms.MAINFORM, updated = [];
      Object.keys(a.gxHiddens).forEach(function (name) {
        var fields = form.querySelectorAll("input[type=hidden][name='" + name + "']");
        if (!fields.length) {
          fields = [document.createElement("input")];
          fields[0].type = "hidden"; fields[0].name = name;
          form.appendChild(fields[0]);
        }
        fields.forEach(function (f) { f.value = a.gxHiddens[name]; });
        updated.push(fields[0]);
      });
      gx.drawGrids(updated);
      gx.applyState(a.gxValues);
      gx.usercontrols.render.forEach(function (u) { u.draw(); });
      Object.keys(a.gxComponents).forEach(function (id) {
        var el = document.getElementById(id);
        if (el) gx.ajax.setHtml(el, a.gxComponents[id]);
      });
      var viewer = document.getElementById("gxErrorViewer");
      if (viewer) {
        viewer.innerHTML = "";
        a.gxMessages.forEach(function (m) {
          var span = document.createElement("span");
          span.className = m.type === 1 ? "gx-error" : "gx-info";
          span.setAttribute("data-gx-att", m.att);
          span.textContent = m.text;
          viewer.appendChild(span);
          viewer.appendChild(document.createElement("br"));
        });
      }
      a.gxCommands.forEach(function (c) {
        if ("redirect" in c) window.location.href = c.redirect;
        else if ("open" in c) window.open(c.open, "_blank");
        else if ("refresh" in c) gx.evt.run("EREFRESH.", "", "");
      });
    },
    setProp: function (el, prop, v) {
      switch (prop) {
        case "Caption":
          if (el.type === "button") el.value = v;
          else if (el.type === "checkbox") { var label = document.querySelector("label[for='" + el.id + "']"); if (label) label.textContent = v; }
          else gx.ajax.setHtml(el, v);
          break;
        case "Visible": el.style.display = v.trim() === "0" ? "none" : ""; break;
        case "Enabled":
          var off = v.trim() === "0";
          (el.tagName === "SPAN" ? el.querySelectorAll("input") : [el]).forEach(function (c) {
            if (c.tagName === "INPUT" && c.type !== "radio" && c.type !== "checkbox" && c.type !== "button") { c.readOnly = off; return; }
            c.disabled = off;
            /* A control drawn disabled posts through a hidden field of its name: it takes the name back. */
            var name = el.tagName === "SPAN" ? el.id : c.id;
            if (!c.disabled && !c.name) { c.name = name; document.querySelectorAll("input[type=hidden][name='" + name + "']:not([id])").forEach(function (h) { h.remove(); }); }
          });
          break;
        case "Bitmap":
          el.src = v.replace(/\\/g, "/");
          document.querySelectorAll("input[type=hidden][name='" + el.id + "']").forEach(function (h) { h.value = v; });
          break;
        case "Jsonclick": el.setAttribute("data-gx-jsonclick", v); break;
        case "Backcolor": el.style.backgroundColor = "#" + ("00000" + (+v).toString(16)).slice(-6); break;
        case "Values":
          var list = JSON.parse(v);
          el.innerHTML = "";
          list.v.forEach(function (item) { el.add(new Option(item[1], item[0], false, item[0].trim() === list.s.trim())); });
          break;
      }
    },
    /* HTML with its scripts run (a caption's alert). */
    setHtml: function (el, html) {
      el.innerHTML = html;
      el.querySelectorAll("script").forEach(function (old) {
        var s = document.createElement("script");
        s.text = old.text;
        old.replaceWith(s);
      });
    }
  },
  /* Puts each grid's rows (the Html of its ContainerData JSON field) into its ContainerDiv, outer
     grids (shorter row suffix) first: the grids among the given hidden fields, or all of them. */
  drawGrids: function (fields) {
    var suffixLength = function (f) { return /ContainerData(_\d+)?$/.exec(f.name)[0].length; };
    var pending = Array.prototype.slice.call(fields || document.querySelectorAll("input[type=hidden][name*=ContainerData]"))
      .filter(function (f) { return /ContainerData(_\d+)?$/.test(f.name); })
      .sort(function (a, b) { return suffixLength(a) - suffixLength(b); });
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
  /* Each variable's value (AV<n><Name>: the page's state, or an answer's values) into its control. */
  applyState: function (values) {
    var state = document.forms.MAINFORM.elements.GXState;
    values = values || (state ? JSON.parse(state.value) : {});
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

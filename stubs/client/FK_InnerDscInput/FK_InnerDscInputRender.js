/* Stand-in for the notes user control's client script (FK_InnerDscInput), which cannot be had here.
   Each CTRL_VAR_<X>Container[_<row>] gets a text area showing the hidden field v<X>[_<row>] (its hint:
   CTRL_VAR_<X>_Innertext[_<row>]), again after each Ajax answer (a redrawn grid's new containers, and the
   value an answer gives); before an event posts, the text goes back into that hidden field. */
gx.usercontrols.render.push({
  areas: [],
  draw: function () {
    var self = this;
    self.areas = [];
    document.querySelectorAll("[id^=CTRL_VAR_]").forEach(function (div) {
      var m = /^CTRL_VAR_(\w+?)Container(_\d+)?$/.exec(div.id);
      if (!m) return;
      var form = document.forms.MAINFORM, suffix = m[2] || "";
      var field = form.elements["v" + m[1] + suffix], hint = form.elements["CTRL_VAR_" + m[1] + "_Innertext" + suffix];
      if (!field) return;
      var area = div.querySelector("textarea");
      if (!area) {
        area = div.appendChild(document.createElement("textarea"));
        area.rows = 3; area.cols = 60;
      }
      area.value = field.value;
      if (hint) area.placeholder = hint.value;
      self.areas.push({ area: area, field: field });
    });
  },
  save: function () { this.areas.forEach(function (a) { a.field.value = a.area.value; }); }
});

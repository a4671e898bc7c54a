/* Stand-in for the runtime's date picker script (calendar-pt.js): the page's date fields call only gx.date.valid_date (gxgral.js). */

/* Stand-in for the generator runtime's client configuration script (gxcfg.js): the page calls nothing in it. */

#!/usr/bin/env bash
# The printing tests (DocumentTests.Pages.cs) print through System.Drawing's PrintDocument, which on Mono reads the
# paper size from an installed printer (a CUPS queue) before it asks the PrintController for a page;
# their pages go to bitmaps or to the print preview, never to the queue. This starts the CUPS
# scheduler when it is installed and not running, and adds a queue when there is none. The queue
# stands in for a printer device: it points at no device (nothing is ever sent to it).
command -v cupsd >/dev/null && command -v lpstat >/dev/null || exit 0
lpstat -r 2>/dev/null | grep -q "is running" || { cupsd && sleep 1; }
lpstat -p 2>/dev/null | grep -q '^printer ' || lpadmin -p DCTestPrinter -E -v ipp://127.0.0.1:9/ipp/print -m raw 2>/dev/null
exit 0

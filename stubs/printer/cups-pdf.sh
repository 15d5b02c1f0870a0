#!/usr/bin/env bash
# Stand-in printer: Mono prints through CUPS, and with no printer installed even a print preview
# throws "No printers are installed". This starts CUPS (run as root) with one printer, PDF, that
# writes PDF files (Debian's cups and printer-driver-cups-pdf), and makes it the default.
set -e
pgrep -x cupsd >/dev/null || /usr/sbin/cupsd
for i in 1 2 3 4 5 6 7 8 9 10; do lpstat -r >/dev/null 2>&1 && break; sleep 1; done
lpadmin -p PDF -E -v cups-pdf:/ -m lsb/usr/cups-pdf/CUPS-PDF_opt.ppd
lpadmin -d PDF

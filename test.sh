#!/bin/sh
# Builds every assembly into bin/ and runs the xunit tests under Mono inside Xvfb.
set -e
cd "$(dirname "$0")"
dotnet build Hojin30.slnx
# Printing under Mono needs a CUPS printer, even for a preview: start CUPS (no systemd here) and add a
# PDF printer (cups-pdf writes to ~/PDF) where there is none.
if command -v cupsd >/dev/null && ! lpstat -r 2>/dev/null | grep -q "is running"; then
    cupsd || true
    for i in 1 2 3 4 5 6 7 8 9 10; do lpstat -r 2>/dev/null | grep -q "is running" && break; sleep 1; done
fi
if command -v lpadmin >/dev/null && ! lpstat -v PDF >/dev/null 2>&1; then
    lpadmin -p PDF -E -v cups-pdf:/ -P /usr/share/ppd/cups-pdf/CUPS-PDF_opt.ppd && lpadmin -d PDF
fi
# The runner is put beside the program, so that the tests see its startup folder (Application.StartupPath).
RUNNER="${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48"
cp "$RUNNER"/xunit.console.exe "$RUNNER"/xunit.console.exe.config "$RUNNER"/xunit.runner.*.dll bin/
# The tests keep the program's settings in a folder of their own, not in the user's.
export XDG_CONFIG_HOME="$(mktemp -d)"
xvfb-run -a mono bin/xunit.console.exe bin/tests.dll

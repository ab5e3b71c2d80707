#!/usr/bin/env bash
# Prepares this machine for Bingo_New, for the start command and for .ci/run alike:
# the Debian packages (Mono, Xvfb, MariaDB with its ODBC driver, CUPS with a PDF printer),
# a MariaDB server of the project's own on 127.0.0.1:3316 with the databases infostar (the
# program's) and infostar_test (the tests', loaded anew on every run), the default PDF printer
# that Mono's print preview needs, and an X display (Xvfb :99) when DISPLAY is not set.
set -euo pipefail
cd "$(dirname "$0")/.."

PACKAGES="mono-complete xvfb xauth mariadb-server unixodbc odbc-mariadb cups printer-driver-cups-pdf"
missing=$(dpkg-query -W -f='${Package} ${Status}\n' $PACKAGES 2>/dev/null | grep -vc "install ok installed" || true)
if [ "$missing" != "0" ] || [ "$(dpkg-query -W $PACKAGES 2>/dev/null | wc -l)" -lt "$(echo $PACKAGES | wc -w)" ]; then
    apt-get update -qq
    DEBIAN_FRONTEND=noninteractive apt-get install -y -qq $PACKAGES >/dev/null
fi

# MariaDB: the given SQL writes SL_KASY and sl_kasy (the original server ran on Windows) and relies
# on the legacy mode (zero dates, '' written into numeric columns).
DATA=/var/lib/bingo-mariadb
SOCK=/run/bingo-mariadb.sock
SQL="mariadb --protocol=socket -S $SOCK -uroot"
if [ ! -d "$DATA/mysql" ]; then
    mkdir -p "$DATA"
    mariadb-install-db --user=root --datadir="$DATA" --auth-root-authentication-method=socket >/dev/null
fi
if ! mariadb-admin --protocol=socket -S "$SOCK" -uroot ping >/dev/null 2>&1; then
    mariadbd --user=root --datadir="$DATA" --socket="$SOCK" --port=3316 --bind-address=127.0.0.1 \
        --lower-case-table-names=1 --sql-mode='' --character-set-server=utf8mb4 \
        --collation-server=utf8mb4_polish_ci --pid-file=/run/bingo-mariadb.pid >/tmp/bingo-mariadb.log 2>&1 &
    for _ in $(seq 60); do
        mariadb-admin --protocol=socket -S "$SOCK" -uroot ping >/dev/null 2>&1 && break
        sleep 1
    done
fi
$SQL -e "CREATE USER IF NOT EXISTS 'bingo'@'127.0.0.1' IDENTIFIED BY 'bingo';
         GRANT ALL ON infostar.* TO 'bingo'@'127.0.0.1'; GRANT ALL ON infostar_test.* TO 'bingo'@'127.0.0.1';
         DROP DATABASE IF EXISTS infostar_test; CREATE DATABASE infostar_test CHARACTER SET utf8mb4;"
$SQL infostar_test < db/schema.sql
if ! $SQL -e "USE infostar" 2>/dev/null; then
    $SQL -e "CREATE DATABASE infostar CHARACTER SET utf8mb4"
    $SQL infostar < db/schema.sql
fi

# Printing: Mono's print preview refuses to run without an installed printer.
pgrep -x cupsd >/dev/null || cupsd
for _ in $(seq 20); do lpstat -r 2>/dev/null | grep -q "is running" && break; sleep 0.5; done
if ! lpstat -p PDF >/dev/null 2>&1; then
    lpadmin -p PDF -E -v cups-pdf:/ -P /usr/share/ppd/cups-pdf/CUPS-PDF_opt.ppd
fi
lpadmin -d PDF

# An X display for Mono's Windows Forms where there is no desktop.
if [ -z "${DISPLAY:-}" ] && ! pgrep -f "Xvfb :99" >/dev/null; then
    Xvfb :99 -screen 0 1280x1024x24 >/dev/null 2>&1 &
    sleep 1
fi

#!/bin/bash
# Sets this machine up to build, run and test both programs: Debian packages (Mono, Xvfb,
# MariaDB with its ODBC driver, CUPS with a PDF printer), MariaDB started with the schemas
# loaded, the ODBC driver name the code asks for, Xvfb on :99 and the PDF printer queue.
set -e
cd "$(dirname "$0")"
export DEBIAN_FRONTEND=noninteractive
PKGS="mono-complete xvfb xauth mariadb-server mariadb-client unixodbc odbc-mariadb cups printer-driver-cups-pdf imagemagick xdotool poppler-utils"
if ! dpkg -s $PKGS >/dev/null 2>&1; then
    apt-get update
    apt-get install -y $PKGS
fi

# The programs ask unixODBC for the driver by this name.
grep -q '^\[MySQL ODBC 3.51 Driver\]' /etc/odbcinst.ini 2>/dev/null ||
    printf '\n[MySQL ODBC 3.51 Driver]\nDriver=libmaodbc.so\nDescription=MariaDB Connector/ODBC\n' >> /etc/odbcinst.ini

if ! mysqladmin ping >/dev/null 2>&1; then
    service mariadb start || (mysqld_safe >/dev/null 2>&1 &)
    for i in $(seq 60); do mysqladmin ping >/dev/null 2>&1 && break; sleep 1; done
fi
mysql -e "CREATE USER IF NOT EXISTS 'powerusr'@'localhost' IDENTIFIED BY 'pelnomex-db-pw';
          GRANT ALL PRIVILEGES ON *.* TO 'powerusr'@'localhost';
          CREATE DATABASE IF NOT EXISTS powerptx; CREATE DATABASE IF NOT EXISTS pelnomex_test;"
for db in powerptx pelnomex_test; do
    for f in Pelnomex/schema.sql stubs/ppset.sql; do
        [ -f "$f" ] && mysql "$db" < "$f"
    done
done
[ -f example/example.sql ] && mysql powerptx < example/example.sql

if ! pgrep -x Xvfb >/dev/null; then
    (Xvfb :99 -screen 0 1280x1024x24 >/dev/null 2>&1 &)
    sleep 2
fi

# The printer is a device: CUPS with cups-pdf stands in for it, a print lands in ~/PDF.
pgrep -x cupsd >/dev/null || service cups start || (cupsd &)
for i in $(seq 20); do lpstat -r 2>/dev/null | grep -q 'is running' && break; sleep 1; done
lpstat -p PDF >/dev/null 2>&1 || lpadmin -p PDF -v cups-pdf:/ -E -P /usr/share/ppd/cups-pdf/CUPS-PDF_noopt.ppd
lpadmin -d PDF

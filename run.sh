#!/bin/bash
# ChoiceTree's commands: bash run.sh test | start | example
# Each installs what the machine lacks, starts PostgreSQL with a fresh choicetree database, and builds.
set -e
cd "$(dirname "$0")"
root=$PWD

packages="mono-complete mono-fastcgi-server4 nginx-light libjs-jquery libjs-jquery-ui postgresql"
if ! dpkg -s $packages >/dev/null 2>&1; then
    apt-get update
    DEBIAN_FRONTEND=noninteractive apt-get install -y --no-install-recommends $packages
fi

# PostgreSQL on 127.0.0.1; role and database choicetree; tables and demo tree from the models' schema file.
pg_lsclusters -h | grep -q . || pg_createcluster 15 main
# A server or lock file left over from an earlier run (a copied machine keeps them) must not block the start.
pg_ctlcluster 15 main stop -m fast >/dev/null 2>&1 || true
rm -f /var/run/postgresql/.s.PGSQL.5432.lock
pg_ctlcluster 15 main start
su postgres -c "psql -q -v ON_ERROR_STOP=1" <<'SQL'
SELECT 'CREATE ROLE choicetree LOGIN PASSWORD ''choicetree''' WHERE NOT EXISTS (SELECT FROM pg_roles WHERE rolname = 'choicetree') \gexec
DROP DATABASE IF EXISTS choicetree WITH (FORCE);
CREATE DATABASE choicetree OWNER choicetree;
SQL
PGPASSWORD=choicetree psql -q -o /dev/null -v ON_ERROR_STOP=1 -h 127.0.0.1 -U choicetree choicetree -f ChoiceTreeModels/src/TreeData.sql

dotnet build ChoiceTree.slnx

# The web app on http://127.0.0.1:8080/: nginx in front of fastcgi-mono-server4, the host in place of IIS.
serve() {
    mkdir -p .run/temp
    fastcgi-mono-server4 /applications=/:"$root/ChoiceTree/src" /socket=tcp:127.0.0.1:9000 &
    nginx -p "$root/.run/" -c "$root/ChoiceTree/nginx.conf" &
    trap 'kill $(jobs -p) 2>/dev/null' EXIT
    for i in $(seq 60); do curl -sf -o /dev/null http://127.0.0.1:8080/Content/site.css && return; sleep 1; done
}

# A page (or file) of the running web app must hold a text.
check() {
    curl -sf "http://127.0.0.1:8080$1" | grep -qF "$2" || { echo "FAILED: $1 does not hold $2"; exit 1; }
}

case "$1" in
    test)
        mono "${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe" \
            tests/ChoiceTree.Tests/bin/Debug/net48/ChoiceTree.Tests.dll tests/ChoiceTreeModels.Tests/bin/Debug/net48/ChoiceTreeModels.Tests.dll
        serve
        check / "A cat would suit you."
        check / '<link href="/Content/site.css"'
        check / '<script src="/Scripts/jquery-3.6.1.js"'
        check /Home/About "Your app description page."
        check /Home/Contact "Your contact page."
        check /Design 'href="/Design/DragDrop"'
        check /Design/DragDrop '<script src="/Scripts/jquery-ui-1.13.2.js"'
        check /Scripts/jquery-3.6.1.js "jQuery JavaScript Library"
        check /Scripts/jquery-ui-1.13.2.js "jQuery UI"
        check /Content/site.css ".choice-box"
        echo "Web pages: all served."
        ;;
    start)
        serve
        echo "ChoiceTree runs on http://127.0.0.1:8080/ (Ctrl-C stops it)."
        wait
        ;;
    example)
        mono ChoiceTreeModels/example/bin/Debug/net48/Example.exe
        ;;
esac

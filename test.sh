set -e
lighttpd -D -f lighttpd.conf & trap "kill $!" EXIT
u=http://127.0.0.1:8080/_Default.aspx
p=$(curl -s --retry 9 --retry-connrefused $u)
f() { echo "$p" | sed -n "s/.*id=\"$1\" value=\"\([^\"]*\)\".*/\1/p"; }
b='<div style="page-break-after: always;">
	<span style="display: none;">&nbsp;</span></div>'
r=$(curl -s $u --data-urlencode __VIEWSTATE="$(f __VIEWSTATE)" --data-urlencode __EVENTVALIDATION="$(f __EVENTVALIDATION)" --data-urlencode btnsub=提交 --data-urlencode "txtnewsconten=<p>one</p>$b<p>two</p>")
case $r in *'<h1>第1页</h1><p>one</p><h1>第2页</h1><p>two</p>'*) echo '1 passed, 0 failed';; *) echo '0 passed, 1 failed'; exit 1;; esac

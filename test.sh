set -e
lighttpd -D -f lighttpd.conf & trap "kill $!" EXIT
url=http://127.0.0.1:8080/_Default.aspx
page=$(curl -s --retry 9 --retry-connrefused $url)
field() { echo "$page" | sed -n "s/.*id=\"$1\" value=\"\([^\"]*\)\".*/\1/p"; }
pagebreak='<div style="page-break-after: always;">
	<span style="display: none;">&nbsp;</span></div>'
reply=$(curl -s $url --data-urlencode __VIEWSTATE="$(field __VIEWSTATE)" --data-urlencode __EVENTVALIDATION="$(field __EVENTVALIDATION)" --data-urlencode btnsub=提交 --data-urlencode "txtnewsconten=<p>one</p>$pagebreak<p>two</p>")
case $reply in *'<h1>第1页</h1><p>one</p><h1>第2页</h1><p>two</p>'*) echo '1 passed, 0 failed';; *) echo '0 passed, 1 failed'; exit 1;; esac

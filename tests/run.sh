#!/bin/bash
# End-to-end test: starts the site as start.sh does and works the preview page as a browser does.
cd "$(dirname "$0")/.."
bash start.sh > /dev/null || exit 1
U=http://127.0.0.1:8080/_layouts/WebDemo/previewserver.aspx
D=http://127.0.0.1:8080/_layouts/DocPreview/preview
R="Shared Documents/Report.txt"
pass=0 fail=0
for i in $(seq 60); do page=$(curl -sf $U) && break; sleep 1; done

ok() { if [ $? = 0 ]; then pass=$((pass + 1)); else fail=$((fail + 1)); echo "FAIL: $1"; fi; }
field() { sed -n "s/.*id=\"$1\" value=\"\([^\"]*\)\".*/\1/p" <<< "$2"; }
# post PAGE URL [curl options]: posts the form back with PAGE's state
post()
{
    curl -s $U --data-urlencode "__VIEWSTATE=$(field __VIEWSTATE "$1")" -d 'PreviewControl$btnPreview=Preview' \
        --data-urlencode "__EVENTVALIDATION=$(field __EVENTVALIDATION "$1")" --data-urlencode "PreviewControl\$tbDocURL=$2" "${@:3}"
}

grep -qF 'name="PreviewControl$tbDocURL"' <<< "$page"; ok "page opens with the control"
r=$(post "$page" "$R")
grep -qF "src=\"$D.aspx?doc=1\"" <<< "$r"; ok "preview image"
grep -qF "value=\"${D}frame.aspx?doc=1&amp;nosticker=1\"" <<< "$r"; ok "frame address"
r=$(post "$page" "$R" -d 'PreviewControl$cbDocName=on')
grep -qF "value=\"${D}frame.aspx?doc=1&amp;nosticker=1&amp;docname=1\"" <<< "$r"; ok "frame address with document name"
for u in "Shared Documents/Missing.txt" "Shared Documents" ""; do
    grep -qF ">Document not found<" <<< "$(post "$page" "$u")"; ok "not found: '$u'"
done
e=$(post "$page" "/Shared Documents/Notes.txt")
grep -qF ">Document does not contain preview<" <<< "$e"; ok "no preview column"
r=$(post "$e" "$R")
! grep -q lblError <<< "$r" && grep -qF "src=\"$D.aspx" <<< "$r"; ok "earlier error hidden"

kill $(cat obj/fastcgi.pid obj/nginx.pid)
echo "$pass passed, $fail failed"
[ $fail = 0 ]

#!/bin/sh
# 印刷機のスタンドイン: Debian の CUPS と cups-pdf で、各ジョブを ~/PDF に PDF として書く
# プリンター "PDF" を作る (root で実行)。
set -e
command -v cupsd >/dev/null || DEBIAN_FRONTEND=noninteractive apt-get install -y --no-install-recommends cups printer-driver-cups-pdf
pgrep -x cupsd >/dev/null || cupsd
for i in 1 2 3 4 5 6 7 8 9 10; do lpstat -r >/dev/null 2>&1 && break; sleep 1; done
lpadmin -p PDF -E -v cups-pdf:/ -P /usr/share/ppd/cups-pdf/CUPS-PDF_opt.ppd

#!/usr/bin/env bash
# 打印预览要有一台打印机（Mono 的 PrintPreviewDialog 没有打印机时只提示“No printers are installed”）：
# 启动 CUPS，加入 cups-pdf 的 PDF 打印机（打印出的文件存入 ~/PDF）并设为默认打印机。
set -euo pipefail
export LC_ALL=C   # lpstat 的输出不随语言设置翻译
# 整个输出再比较（grep -q 提前退出会令 pipefail 把管道判为失败）
running() { [[ "$(lpstat -r 2>/dev/null)" == *"scheduler is running"* ]]; }
running || cupsd
for i in $(seq 20); do running && break; sleep 0.5; done
lpstat -p PDF >/dev/null 2>&1 || lpadmin -p PDF -v cups-pdf:/ -E -m lsb/usr/cups-pdf/CUPS-PDF_opt.ppd 2>/dev/null
[[ "$(lpstat -d 2>/dev/null)" == *PDF* ]] || lpadmin -d PDF

#!/usr/bin/env bash
# 在新机器上安装构建、测试与运行所需的 Debian 软件包（mono、Xvfb、MariaDB 等）。
set -euo pipefail
need=()
command -v mono >/dev/null || need+=(mono-devel)
command -v xvfb-run >/dev/null || need+=(xvfb xauth)
command -v mariadbd >/dev/null || need+=(mariadb-server mariadb-client)
command -v zip >/dev/null && command -v unzip >/dev/null || need+=(zip unzip)
# 打印预览用的打印机：CUPS 与 cups-pdf（tools/printer.sh 启动）
command -v cupsd >/dev/null || need+=(cups printer-driver-cups-pdf)
if [ ${#need[@]} -gt 0 ]; then
    export DEBIAN_FRONTEND=noninteractive
    apt-get update -qq
    apt-get install -y -qq "${need[@]}" >/dev/null
fi

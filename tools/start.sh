#!/usr/bin/env bash
# 启动学位授予信息管理：安装所需软件、构建、启动数据库（含表结构与代码表），在 mono 下运行程序。
# 没有显示器时在 Xvfb 中运行（DISPLAY 未设置时）。登录：admin / admin
set -euo pipefail
export LANG=zh_CN.UTF-8
export PATH="$PATH:/usr/local/sbin:/usr/sbin:/sbin"
root=$(cd "$(dirname "$0")/.." && pwd)
cd "$root"
bash tools/setup.sh
dotnet build 002_Degree/Degree.csproj -nologo -v:q -clp:ErrorsOnly
bash tools/startdb.sh
bash tools/printer.sh || echo "打印机未能启动：打印预览将提示没有打印机"
cd 002_Degree/bin/Debug/net48
if [ -n "${DISPLAY:-}" ]; then
    exec mono Degree.exe
else
    exec xvfb-run -a -s "-screen 0 1280x1024x24" mono Degree.exe
fi

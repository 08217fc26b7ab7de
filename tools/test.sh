#!/usr/bin/env bash
# 安装所需软件、构建全部项目、启动测试数据库，并在 Xvfb 下用 mono 运行 xunit 测试。
# 最后一行输出“N passed, N failed”；任何构建错误或失败的测试都使退出码非零。
set -euo pipefail
# 程序按中文 Windows 的区域设置写成（日期格式 2010/7/1）
export LANG=zh_CN.UTF-8
export PATH="$PATH:/usr/local/sbin:/usr/sbin:/sbin"
root=$(cd "$(dirname "$0")/.." && pwd)
cd "$root"
bash tools/setup.sh
dotnet build Degree.slnx -nologo -v:q -clp:ErrorsOnly
bash tools/startdb.sh
bash tools/printer.sh || echo "打印机未能启动：打印预览将提示没有打印机"
out="$root/tests/Degree.Tests/bin/Debug/net48"
runner=$(ls -d "${NUGET_PACKAGES:-$HOME/.nuget/packages}"/xunit.runner.console/2.9.3/tools/net48)
# Application.StartupPath 是入口程序所在目录：把运行器放到测试程序旁边，程序读取的文件就在那里
cp "$runner"/* "$out/"
mkdir -p "$root/tests/results"
set +e
# 测试用单独的主目录：不受本机 Mono 保存的对话框状态（如已不存在的上次文件夹）影响
testhome=$(mktemp -d)
(cd "$out" && HOME="$testhome" timeout 2400 xvfb-run -a -s "-screen 0 1280x1024x24" mono xunit.console.exe Degree.Tests.dll -noappdomain -parallel none -xml "$root/tests/results/results.xml" "$@")
code=$?
set -e
python3 - "$root/tests/results/results.xml" <<'PY'
import sys, xml.etree.ElementTree as ET
try:
    a = ET.parse(sys.argv[1]).getroot().find("assembly")
    print(f"{a.get('passed')} passed, {int(a.get('failed')) + int(a.get('errors', 0))} failed, {a.get('skipped')} skipped")
except Exception as e:
    print("0 passed, 1 failed"); print(e)
PY
exit $code

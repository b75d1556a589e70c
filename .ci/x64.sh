# Sourced before a build or run: lets the linux-x64 builds run under qemu user emulation
# on a machine that isn't x86_64. On x86_64 it does nothing.
if [ "$(uname -m)" != x86_64 ]; then
    if [ ! -e /proc/sys/fs/binfmt_misc/qemu-x86_64 ]; then
        # qemu from bookworm-backports, whose translation cache can be sized (QEMU_TB_SIZE)
        sed -e '/^$/q' -e 's/^Suites:.*/Suites: bookworm-backports/' /etc/apt/sources.list.d/debian.sources > /etc/apt/sources.list.d/backports.sources
        dpkg --add-architecture amd64
        apt-get update
        DEBIAN_FRONTEND=noninteractive apt-get install -y -t bookworm-backports qemu-user-binfmt libc6:amd64 libssl3:amd64 libicu72:amd64 libstdc++6:amd64
        mountpoint -q /proc/sys/fs/binfmt_misc || mount -t binfmt_misc binfmt_misc /proc/sys/fs/binfmt_misc
        [ -e /proc/sys/fs/binfmt_misc/qemu-x86_64 ] || cat /usr/lib/binfmt.d/qemu-x86_64.conf > /proc/sys/fs/binfmt_misc/register
    fi
    # The default cache is refilled over and over by the .NET runtime, which is ten times slower.
    export QEMU_TB_SIZE=1024 DOTNET_EnableWriteXorExecute=0
fi

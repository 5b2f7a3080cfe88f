#!/usr/bin/env bash
# Starts a local OpenSSH server for WMSSH (032) on 127.0.0.1:2222 with the test user wmssh / wmssh-pw;
# does nothing if it already answers. Needs the Debian packages openssh-server and dos2unix, and root.
PORT=2222
DIR=/tmp/wmssh-sshd
up() { (exec 3<>/dev/tcp/127.0.0.1/$PORT) 2>/dev/null; }
up && exit 0
id wmssh >/dev/null 2>&1 || useradd -m -s /bin/bash wmssh || exit 1
echo 'wmssh:wmssh-pw' | chpasswd || exit 1
mkdir -p $DIR /run/sshd
[ -f $DIR/host_ed25519 ] || ssh-keygen -q -t ed25519 -N '' -f $DIR/host_ed25519 || exit 1
cat > $DIR/sshd_config <<CFG
Port $PORT
ListenAddress 127.0.0.1
HostKey $DIR/host_ed25519
PidFile $DIR/sshd.pid
PasswordAuthentication yes
KbdInteractiveAuthentication no
UsePAM no
PermitRootLogin no
Subsystem sftp internal-sftp
CFG
/usr/sbin/sshd -f $DIR/sshd_config -E $DIR/sshd.log || exit 1
for i in $(seq 1 20); do up && exit 0; sleep 0.5; done
echo "sshd did not start (see $DIR/sshd.log)"; exit 1

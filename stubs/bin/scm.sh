# Stand-in for the Windows service control manager's database, shared by the sc and net
# stand-ins (sourced, not run). Each installed service is a folder $SC_STUB_DIR/<name> holding
# binPath (the program to run), while started pid ("<pid> <start time>"), the log of the
# program's output, and "deleted" when deleted while running (removed once it stops).
# SC_STUB_DIR defaults to /tmp/sc-services-<uid>.
SCM_DIR="${SC_STUB_DIR:-/tmp/sc-services-$(id -u)}"

# Prints CRLF-ended lines, as the Windows tools do.
crlf() { local l; for l in "$@"; do printf '%s\r\n' "$l"; done; }

# The database must be a writable folder; otherwise the manager cannot be opened.
scm_open() {
  mkdir -p "$SCM_DIR" 2>/dev/null && [ -w "$SCM_DIR" ] && [ -d "$SCM_DIR" ] && return 0
  crlf "[SC] OpenSCManager FAILED 5:" "" "Access is denied." ""
  exit 1
}

# $1 = service name; sets SVC to its folder and fails when not installed.
scm_find() {
  SVC="$SCM_DIR/$1"
  [ -n "$1" ] && [ -f "$SVC/binPath" ] || return 1
  [ -f "$SVC/deleted" ] && ! scm_running && { rm -rf "$SVC"; return 1; }
  return 0
}

# Start time of process $1 (field 22 of /proc/<pid>/stat), empty when gone or a zombie.
proc_start() {
  local stat rest
  read -r stat 2>/dev/null < "/proc/$1/stat" || return 1
  rest=(${stat##*) })
  [ "${rest[0]}" = Z ] && return 1
  echo "${rest[19]}"
}

# Succeeds when the service in $SVC has a live process; sets PID.
scm_running() {
  local start
  [ -f "$SVC/pid" ] || return 1
  read -r PID start < "$SVC/pid"
  [ -n "$PID" ] && [ "$(proc_start "$PID")" = "$start" ]
}

# Sends SIGTERM to the service's process and waits up to $NET_STOP_WAIT seconds (default 30)
# for it to end.
scm_stop() {
  local i
  kill -TERM "$PID" 2>/dev/null
  for ((i = 0; i < ${NET_STOP_WAIT:-30} * 10; i++)); do
    scm_running || { rm -f "$SVC/pid"; [ -f "$SVC/deleted" ] && rm -rf "$SVC"; return 0; }
    sleep 0.1
  done
  return 1
}

#!/bin/bash
# Stands in for the Windows PC on its LAN next to the device: runs one command on a
# "PC" network namespace joined by a veth pair to a "device" namespace, with Xvfb, the Mono
# settings the program needs and a fresh state folder for the host stand-ins. No packet leaves
# the two namespaces: neither end of the pair is in the host's namespace and there is no route
# beyond the pair's subnet.
#
# Usage (as root): stubs/runenv.sh <command> [args...]
#   Runs the command on the PC side and exits with its exit code.
# Environment read:
#   DEVICE_STANDIN_CMD          shell command line started on the device side (listening on
#                               0.0.0.0:80/tcp and 0.0.0.0:161/udp) and stopped at the end
#   DISPLAY                     when unset, an Xvfb is started for the run
#   CREATEFOLDER_STANDIN_STATE  kept when set; otherwise a fresh folder per run
# Environment given to the command (and to the device stand-in):
#   PC_ADDRESS, DEVICE_ADDRESS, CREATEFOLDER_STANDIN_STATE, MONO_IOMAP=all,
#   MONO_REGISTRY_PATH (HKLM\...\ProfileList ProfilesDirectory = an existing folder holding
#   <user>/Desktop), DISPLAY
set -u

if [ $# -lt 1 ]; then
    echo "usage: $0 <command> [args...]" >&2
    exit 2
fi
if [ "$(id -u)" != 0 ]; then
    echo "$0: must run as root (it makes network namespaces)" >&2
    exit 2
fi

# Names carry this shell's pid so that concurrent runs do not clash (an interface name has at
# most 15 characters).
PC_NS="createfolder-pc-$$"
DEV_NS="createfolder-dev-$$"
PC_IF="cfpc$$"
DEV_IF="cfdev$$"
export PC_ADDRESS=10.77.0.1
export DEVICE_ADDRESS=10.77.0.2

RUN_DIR=$(mktemp -d /tmp/createfolder-run.XXXXXX)
DEVICE_PID=
XVFB_PID=

cleanup() {
    local ns pid
    [ -n "$DEVICE_PID" ] && kill -- "-$DEVICE_PID" 2>/dev/null
    [ -n "$XVFB_PID" ] && kill "$XVFB_PID" 2>/dev/null
    # What is still running inside our own namespaces was started by this run.
    for ns in "$PC_NS" "$DEV_NS"; do
        for pid in $(ip netns pids "$ns" 2>/dev/null); do
            kill "$pid" 2>/dev/null
        done
    done
    [ -n "$DEVICE_PID" ] && wait "$DEVICE_PID" 2>/dev/null
    [ -n "$XVFB_PID" ] && wait "$XVFB_PID" 2>/dev/null
    ip netns del "$PC_NS" 2>/dev/null
    ip netns del "$DEV_NS" 2>/dev/null
    rm -rf "$RUN_DIR"
}
trap cleanup EXIT
trap 'exit 130' INT
trap 'exit 143' TERM

fail() {
    echo "$0: $*" >&2
    exit 2
}

# --- network: PC side <-> device side, nothing else -------------------------------------
ip netns add "$PC_NS" || fail "cannot create network namespace $PC_NS"
ip netns add "$DEV_NS" || fail "cannot create network namespace $DEV_NS"
ip link add "$PC_IF" type veth peer name "$DEV_IF" || fail "cannot create veth pair $PC_IF"
# The pair is created in the host namespace and moved out at once.
ip link set "$PC_IF" netns "$PC_NS" || fail "cannot move $PC_IF"
ip link set "$DEV_IF" netns "$DEV_NS" || fail "cannot move $DEV_IF"
ip -n "$PC_NS" link set lo up
ip -n "$DEV_NS" link set lo up
ip -n "$PC_NS" addr add "$PC_ADDRESS/24" broadcast 10.77.0.255 dev "$PC_IF"
ip -n "$DEV_NS" addr add "$DEVICE_ADDRESS/24" broadcast 10.77.0.255 dev "$DEV_IF"
ip -n "$PC_NS" link set "$PC_IF" up
ip -n "$DEV_NS" link set "$DEV_IF" up

# --- Mono settings, registry and the stand-ins' state ------------------------------------
export MONO_IOMAP=all
export MONO_REGISTRY_PATH="$RUN_DIR/registry"
PROFILES="$RUN_DIR/Users"
mkdir -p "$PROFILES/$(id -un)/Desktop"
PROFILE_LIST="$MONO_REGISTRY_PATH/LocalMachine/software/microsoft/windows nt/currentversion/profilelist"
mkdir -p "$PROFILE_LIST"
cat > "$PROFILE_LIST/values.xml" <<EOF
<values>
<value name="ProfilesDirectory"
type="string">$PROFILES</value>
</values>
EOF
if [ -z "${CREATEFOLDER_STANDIN_STATE:-}" ]; then
    export CREATEFOLDER_STANDIN_STATE="$RUN_DIR/state"
fi
mkdir -p "$CREATEFOLDER_STANDIN_STATE"

# --- display -------------------------------------------------------------------------------
if [ -z "${DISPLAY:-}" ]; then
    # Started on the PC side, so that X clients there also reach its abstract socket. The
    # display number comes from this shell's pid: Xvfb's own choice is made per network
    # namespace, so concurrent runs would all take :0 and share its /tmp socket.
    ip netns exec "$PC_NS" Xvfb ":$((100 + $$ % 60000))" -displayfd 3 -nolisten tcp -screen 0 1280x1024x24 \
        3>"$RUN_DIR/display" >"$RUN_DIR/xvfb.log" 2>&1 &
    XVFB_PID=$!
    for _ in $(seq 100); do
        [ -s "$RUN_DIR/display" ] && break
        kill -0 "$XVFB_PID" 2>/dev/null || fail "Xvfb did not start: $(cat "$RUN_DIR/xvfb.log")"
        sleep 0.1
    done
    [ -s "$RUN_DIR/display" ] || fail "Xvfb gave no display number"
    export DISPLAY=":$(head -n1 "$RUN_DIR/display")"
fi

# --- device stand-in -------------------------------------------------------------------------
if [ -n "${DEVICE_STANDIN_CMD:-}" ]; then
    # setsid makes it a process group of its own, stopped as a whole at the end.
    ip netns exec "$DEV_NS" setsid sh -c "$DEVICE_STANDIN_CMD" >"$RUN_DIR/device.log" 2>&1 &
    DEVICE_PID=$!
    ready=
    for _ in $(seq 600); do
        if [ -n "$(ip netns exec "$DEV_NS" ss -ltnH 'sport = :80')" ] &&
           [ -n "$(ip netns exec "$DEV_NS" ss -lunH 'sport = :161')" ]; then
            ready=1
            break
        fi
        kill -0 "$DEVICE_PID" 2>/dev/null || break
        sleep 0.1
    done
    [ -n "$ready" ] || fail "device stand-in is not listening on 80/tcp and 161/udp: $(cat "$RUN_DIR/device.log")"
fi

# --- the command, on the PC side -----------------------------------------------------------
# Waited for in the background, so that a signal to this script tears down at once (which
# stops the command too); stdin stays the caller's.
ip netns exec "$PC_NS" "$@" <&0 &
wait $!
exit $?

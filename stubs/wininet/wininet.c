/*
 * Stands in for InternetGetConnectedState of Windows' wininet.dll (FormWizard.Fields.cs),
 * which Mono cannot load: it answers from the real interfaces. An interface that is up and
 * running, not loopback, with an IPv4 address means a LAN connection (flags
 * INTERNET_CONNECTION_LAN); with none the machine is offline (INTERNET_CONNECTION_OFFLINE, FALSE).
 * Built by build.sh into libwininet.so; CreateFolder.exe.config maps wininet.dll to it.
 */
#include <ifaddrs.h>
#include <net/if.h>
#include <stddef.h>
#include <sys/socket.h>

#define INTERNET_CONNECTION_LAN 0x02
#define INTERNET_CONNECTION_OFFLINE 0x20

int InternetGetConnectedState(int *lpdwFlags, int dwReserved)
{
    struct ifaddrs *list, *ifa;
    int connected = 0;

    (void)dwReserved;
    if (getifaddrs(&list) == 0) {
        for (ifa = list; ifa != NULL; ifa = ifa->ifa_next) {
            if (ifa->ifa_addr != NULL && ifa->ifa_addr->sa_family == AF_INET
                && (ifa->ifa_flags & IFF_UP) && (ifa->ifa_flags & IFF_RUNNING)
                && !(ifa->ifa_flags & IFF_LOOPBACK)) {
                connected = 1;
                break;
            }
        }
        freeifaddrs(list);
    }
    if (lpdwFlags != NULL) {
        *lpdwFlags = connected ? INTERNET_CONNECTION_LAN : INTERNET_CONNECTION_OFFLINE;
    }
    return connected;
}

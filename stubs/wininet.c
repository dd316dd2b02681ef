/*
 * Stand-in for wininet.dll's InternetGetConnectedState on Linux (Mono loads
 * libwininet.so for DllImport("wininet.dll")). A small replacement written from
 * the program's caller (PaletteStarMainForm.CheckInternetConnection): it reports
 * a connection when this machine has a non-loopback interface that is up and
 * running with an IPv4 or IPv6 address.
 */
#include <stddef.h>
#include <ifaddrs.h>
#include <net/if.h>
#include <sys/socket.h>

#define INTERNET_CONNECTION_LAN 0x02

int InternetGetConnectedState(int *description, int reserved)
{
	struct ifaddrs *list, *ifa;
	int flags = 0;

	(void)reserved;
	if (getifaddrs(&list) == 0) {
		for (ifa = list; ifa != NULL; ifa = ifa->ifa_next) {
			if (ifa->ifa_addr == NULL || (ifa->ifa_flags & IFF_LOOPBACK))
				continue;
			if (!(ifa->ifa_flags & IFF_UP) || !(ifa->ifa_flags & IFF_RUNNING))
				continue;
			if (ifa->ifa_addr->sa_family == AF_INET || ifa->ifa_addr->sa_family == AF_INET6)
				flags |= INTERNET_CONNECTION_LAN;
		}
		freeifaddrs(list);
	}
	if (description != NULL)
		*description = flags;
	return flags != 0;
}

/* Stand-in for the Windows shell's SHChangeNotify (Shell32.dll), which Program calls after it
   registers the .xpll file type. Under Mono on Linux there is no Explorer shell to notify of
   changed file associations, so it does nothing but return. Built into libShell32.so, the name
   Mono probes for "Shell32.dll". */
void SHChangeNotify(unsigned wEventId, unsigned uFlags, void *dwItem1, void *dwItem2)
{
}

/* Stand-in for Windows' user32, so that BoxFirma runs under Mono: only the two functions Program calls. */

/* The same name gives the same id in every process, in 0xC000-0xFFFF. */
unsigned int RegisterWindowMessage(const char *name)
{
    unsigned int hash = 5381;
    while (*name)
        hash = hash * 33 + (unsigned char)*name++;
    return 0xC000 + hash % 0x4000;
}

/* There is no window broadcast on this host. */
int PostMessage(void *hwnd, int msg, void *wparam, void *lparam)
{
    return 0;
}

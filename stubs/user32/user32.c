/* Stand-in for the Windows user32.dll window functions the parts call through DllImport
 * (SetParent, SetFocus, SetForegroundWindow, GetWindowLong, SetWindowLong, SendMessage with WM_SETREDRAW,
 * and the window's system menu: GetSystemMenu, GetMenuItemCount, RemoveMenu). Mono loads it as
 * libuser32.so for "user32.dll". There is no Win32 window manager under Mono/X11: the stand-in
 * keeps the window relations it is told (parent, focus, foreground, window longs) in a table
 * and answers as user32 does (previous parent, previous focus, previous long value).
 * Build: cc -shared -fPIC -O2 -s -o libuser32.so user32.c */
#include <stdint.h>

#define MAX_WINDOWS 1024

typedef struct { intptr_t hwnd; intptr_t parent; int32_t longs[8]; int32_t redraw; } window_t;

static window_t windows[MAX_WINDOWS];
static int window_count;
static intptr_t focus_window;
static intptr_t foreground_window;

static window_t *find(intptr_t hwnd, int create)
{
    for (int i = 0; i < window_count; i++)
        if (windows[i].hwnd == hwnd)
            return &windows[i];
    if (!create || window_count == MAX_WINDOWS)
        return 0;
    window_t *w = &windows[window_count++];
    w->hwnd = hwnd;
    w->parent = 0;
    w->redraw = 1;
    for (int i = 0; i < 8; i++)
        w->longs[i] = 0;
    return w;
}

/* Index -16 (GWL_STYLE) .. -20 (GWL_EXSTYLE) and small positive offsets map to slots. */
static int slot(int index)
{
    int s = index < 0 ? -index % 8 : index % 8;
    return s;
}

intptr_t SetParent(intptr_t child, intptr_t newParent)
{
    if (child == 0)
        return 0;
    window_t *w = find(child, 1);
    if (!w)
        return 0;
    intptr_t old = w->parent;
    w->parent = newParent;
    return old;
}

intptr_t SetFocus(intptr_t hwnd)
{
    intptr_t old = focus_window;
    focus_window = hwnd;
    return old;
}

int32_t SetForegroundWindow(intptr_t hwnd)
{
    if (hwnd == 0)
        return 0;
    foreground_window = hwnd;
    return 1;
}

int32_t GetWindowLong(intptr_t hwnd, int32_t index)
{
    window_t *w = find(hwnd, 0);
    return w ? w->longs[slot(index)] : 0;
}

int32_t SetWindowLong(intptr_t hwnd, int32_t index, int32_t value)
{
    window_t *w = find(hwnd, 1);
    if (!w)
        return 0;
    int32_t old = w->longs[slot(index)];
    w->longs[slot(index)] = value;
    return old;
}

#define WM_SETREDRAW 0x000B

/* Only WM_SETREDRAW is known: the window's redraw flag is kept. Other messages are not answered (0). */
intptr_t SendMessage(intptr_t hwnd, int32_t msg, int32_t wparam, int32_t lparam)
{
    if (msg == WM_SETREDRAW)
    {
        window_t *w = find(hwnd, 1);
        if (w)
            w->redraw = wparam != 0;
    }
    return 0;
}

/* The system menu of a window: its handle is the window handle, and only the number of items is kept
 * (a fresh system menu has Restore, Move, Size, Minimize, Maximize, separator, Close: 7 items).
 * bRevert resets it to the fresh menu and returns 0, as user32 does. */
#define SYSTEM_MENU_ITEMS 7

typedef struct { intptr_t hwnd; int32_t items; } system_menu_t;

static system_menu_t menus[MAX_WINDOWS];
static int menu_count;

static system_menu_t *find_menu(intptr_t hwnd, int create)
{
    for (int i = 0; i < menu_count; i++)
        if (menus[i].hwnd == hwnd)
            return &menus[i];
    if (!create || menu_count == MAX_WINDOWS)
        return 0;
    system_menu_t *m = &menus[menu_count++];
    m->hwnd = hwnd;
    m->items = SYSTEM_MENU_ITEMS;
    return m;
}

intptr_t GetSystemMenu(intptr_t hwnd, int32_t revert)
{
    system_menu_t *m = find_menu(hwnd, 1);
    if (!m)
        return 0;
    if (revert)
    {
        m->items = SYSTEM_MENU_ITEMS;
        return 0;
    }
    return hwnd;
}

int32_t GetMenuItemCount(intptr_t menu)
{
    system_menu_t *m = find_menu(menu, 0);
    return m ? m->items : -1;
}

/* Removes the item at a position (MF_BYPOSITION) or with a command id; returns nonzero on success. */
int32_t RemoveMenu(intptr_t menu, uint32_t position, uint32_t flags)
{
    system_menu_t *m = find_menu(menu, 0);
    if (!m || m->items == 0)
        return 0;
    if ((flags & 0x400) && position >= (uint32_t)m->items)
        return 0;
    m->items--;
    return 1;
}

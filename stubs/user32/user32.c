/* Stand-in for the Windows user32 library, which these machines lack: it plays a desktop of
 * top-level windows so that the NavigationBar's own code can run. Built as libuser32.so; with its
 * folder on LD_LIBRARY_PATH, Mono resolves DllImport("user32.dll") to it.
 * The windows are the lines of the text file named by USER32_STUB_WINDOWS, read again at each
 * EnumWindows:  handle|visible (0 or 1)|showCmd|title|TAG=value,TAG=value
 * ShowWindow stores the new show state and writes the file back. ShowWindow, PostMessage and
 * SetForegroundWindow each append a line "function handle argument" to the file named by
 * USER32_STUB_LOG, or to stderr where it is unset. */
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

#define MAX_WINDOWS 64
#define SW_RESTORE 9
#define SW_SHOWNORMAL 1

typedef struct { int x, y; } POINT;
typedef struct { int left, top, right, bottom; } RECT;
typedef struct { unsigned length, flags, showCmd; POINT ptMinPosition, ptMaxPosition; RECT rcNormalPosition; } WINDOWPLACEMENT;
typedef struct { intptr_t handle; int visible, showCmd; char title[256], props[512]; } Window;

static Window windows[MAX_WINDOWS];
static int count;

static void load(void) {
    const char *path = getenv("USER32_STUB_WINDOWS");
    FILE *file = path ? fopen(path, "r") : NULL;
    char line[1024];
    count = 0;
    while (file && count < MAX_WINDOWS && fgets(line, sizeof line, file)) {
        char *rest = line, *handle, *visible, *showCmd, *title;
        Window *w = &windows[count];
        line[strcspn(line, "\r\n")] = 0;
        handle = strsep(&rest, "|");
        visible = strsep(&rest, "|");
        showCmd = strsep(&rest, "|");
        title = strsep(&rest, "|");
        if (!title) continue;
        w->handle = (intptr_t)atoll(handle);
        w->visible = atoi(visible);
        w->showCmd = atoi(showCmd);
        snprintf(w->title, sizeof w->title, "%s", title);
        snprintf(w->props, sizeof w->props, "%s", rest ? rest : "");
        count++;
    }
    if (file) fclose(file);
}

static void save(void) {
    const char *path = getenv("USER32_STUB_WINDOWS");
    FILE *file = path ? fopen(path, "w") : NULL;
    if (!file) return;
    for (int i = 0; i < count; i++)
        fprintf(file, "%lld|%d|%d|%s|%s\n", (long long)windows[i].handle, windows[i].visible, windows[i].showCmd, windows[i].title, windows[i].props);
    fclose(file);
}

static Window *find(intptr_t handle) {
    for (int i = 0; i < count; i++)
        if (windows[i].handle == handle) return &windows[i];
    return NULL;
}

static void log_call(const char *function, intptr_t handle, long long argument) {
    const char *path = getenv("USER32_STUB_LOG");
    FILE *file = path ? fopen(path, "a") : stderr;
    if (!file) return;
    fprintf(file, "%s %lld %lld\n", function, (long long)handle, argument);
    if (file != stderr) fclose(file);
}

int EnumWindows(int (*callback)(intptr_t, intptr_t), intptr_t lParam) {
    load();
    for (int i = 0; i < count; i++)
        if (!callback(windows[i].handle, lParam)) break;
    return 1;
}

int GetWindowText(intptr_t hWnd, char *text, int max) {
    Window *w = find(hWnd);
    if (!w || max <= 0) return 0;
    snprintf(text, max, "%s", w->title);
    return (int)strlen(text);
}

intptr_t GetProp(intptr_t hWnd, const char *name) {
    Window *w = find(hWnd);
    size_t length = strlen(name);
    for (const char *p = w ? w->props : ""; *p; p++)
        if ((p == w->props || p[-1] == ',') && strncmp(p, name, length) == 0 && p[length] == '=')
            return (intptr_t)atoll(p + length + 1);
    return 0;
}

int IsWindowVisible(intptr_t hWnd) {
    Window *w = find(hWnd);
    return w ? w->visible : 0;
}

int GetWindowPlacement(intptr_t hWnd, WINDOWPLACEMENT *placement) {
    Window *w = find(hWnd);
    if (!w) return 0;
    placement->showCmd = (unsigned)w->showCmd;
    return 1;
}

int ShowWindow(intptr_t hWnd, int nCmdShow) {
    Window *w = find(hWnd);
    log_call("ShowWindow", hWnd, nCmdShow);
    if (!w) return 0;
    w->showCmd = nCmdShow == SW_RESTORE ? SW_SHOWNORMAL : nCmdShow;
    save();
    return 1;
}

int PostMessage(intptr_t hWnd, unsigned msg, intptr_t wParam, intptr_t lParam) {
    log_call("PostMessage", hWnd, msg);
    return find(hWnd) != NULL;
}

int SetForegroundWindow(intptr_t hWnd) {
    log_call("SetForegroundWindow", hWnd, 0);
    return find(hWnd) != NULL;
}

/* Stand-in for the desktop application PDFServer.exe: it starts the server stand-in
 * (mono PDFServerStandIn.exe, beside this file, with this program's arguments) as its child and
 * ends it when it is ended itself, so that the console finds the server by the process name
 * PDFServer and can kill it. */
#include <errno.h>
#include <libgen.h>
#include <limits.h>
#include <signal.h>
#include <stdio.h>
#include <stdlib.h>
#include <sys/prctl.h>
#include <sys/wait.h>
#include <unistd.h>

static pid_t child;

static void end_child(int sig)
{
    kill(child, SIGTERM);
}

int main(int argc, char **argv)
{
    char exe[PATH_MAX];
    ssize_t len = readlink("/proc/self/exe", exe, sizeof(exe) - 1);
    int status = 0;
    char **args = calloc(argc + 2, sizeof(char *));
    if (len < 0 || (exe[len] = 0, chdir(dirname(exe)) != 0)) {
        perror("PDFServer");
        return 1;
    }
    child = fork();
    if (child == 0) {
        /* Killed with the launcher, even by SIGKILL. */
        prctl(PR_SET_PDEATHSIG, SIGTERM);
        args[0] = "mono";
        args[1] = "PDFServerStandIn.exe";
        for (int i = 1; i < argc; i++)
            args[i + 1] = argv[i];
        execvp("mono", args);
        perror("PDFServer: mono");
        _exit(127);
    }
    signal(SIGTERM, end_child);
    signal(SIGINT, end_child);
    while (waitpid(child, &status, 0) < 0 && errno == EINTR)
        ;
    return WIFEXITED(status) ? WEXITSTATUS(status) : 1;
}

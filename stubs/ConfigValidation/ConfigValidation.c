/*
 * Stand-in for the native ConfigValidation library that the config editor calls before it saves
 * (ConfigEditor.CntrlConfigFileEditor_2.validate, CntrlConfigFileEditor: ValidateConfig and
 * GetErrClr, strings in UTF-16). It parses the configuration file with libxml2 and checks that it
 * holds the current configuration the console and the server read:
 * PDFServer/Configurations/Configuration[name = PDFServer/Configurations/current].
 * ValidateConfig returns 0 when the file is not well-formed or lacks it, with the message kept
 * for GetErrClr; otherwise it returns 1.
 */
#include <iconv.h>
#include <stdint.h>
#include <stdio.h>
#include <string.h>
#include <libxml/parser.h>
#include <libxml/xpath.h>

static char g_err[1024];

/* Converts between the caller's UTF-16 and UTF-8; returns the number of bytes written. */
static size_t convert(const char *to, const char *from, const char *in, size_t in_len, char *out, size_t out_len)
{
    iconv_t cd = iconv_open(to, from);
    char *in_p = (char *)in;
    char *out_p = out;
    size_t out_left = out_len;
    iconv(cd, &in_p, &in_len, &out_p, &out_left);
    iconv_close(cd);
    return out_len - out_left;
}

int ValidateConfig(const uint16_t *path)
{
    char file[4096];
    size_t len = 0;
    while (path[len])
        len++;
    file[convert("UTF-8", "UTF-16LE", (const char *)path, len * 2, file, sizeof(file) - 1)] = 0;
    /* The callers pass Windows paths, which MONO_IOMAP maps for managed code only. */
    for (char *c = file; *c; c++)
        if (*c == '\\')
            *c = '/';

    g_err[0] = 0;
    xmlDocPtr doc = xmlReadFile(file, NULL, XML_PARSE_NONET | XML_PARSE_NOERROR | XML_PARSE_NOWARNING);
    if (doc == NULL)
    {
        const xmlError *e = xmlGetLastError();
        if (e != NULL && e->message != NULL)
            snprintf(g_err, sizeof(g_err), "%s:%d: %s", file, e->line, e->message);
        else
            snprintf(g_err, sizeof(g_err), "%s: cannot be read.", file);
        return 0;
    }

    xmlXPathContextPtr ctx = xmlXPathNewContext(doc);
    xmlXPathObjectPtr found = xmlXPathEvalExpression(
        BAD_CAST "/PDFServer/Configurations/Configuration[name = ../current]", ctx);
    int ok = found != NULL && found->nodesetval != NULL && found->nodesetval->nodeNr > 0;
    if (!ok)
        snprintf(g_err, sizeof(g_err),
            "%s: there is no configuration PDFServer/Configurations/Configuration whose name is PDFServer/Configurations/current.", file);
    xmlXPathFreeObject(found);
    xmlXPathFreeContext(ctx);
    xmlFreeDoc(doc);
    return ok;
}

/* Copies the message of the last failed ValidateConfig into msg, which holds buf_size chars. */
void GetErrClr(uint16_t *msg, int buf_size)
{
    if (buf_size <= 0)
        return;
    size_t n = convert("UTF-16LE", "UTF-8", g_err, strlen(g_err), (char *)msg, (size_t)(buf_size - 1) * 2);
    msg[n / 2] = 0;
}

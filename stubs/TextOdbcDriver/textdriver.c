/*
 * Stand-in for the Windows-only "Microsoft Text Driver (*.txt; *.csv)" ODBC driver, built for
 * unixODBC and registered under that driver name by setup.sh. It answers only the calls that
 * System.Data.Odbc makes when the keyword screen imports a CSV file: connect with Dbq=<folder>,
 * run "select * from [<file>]" or "select top N * from [<file>]", read the rows, close.
 * Like the Microsoft driver by default, the file's first line holds the column names and each
 * further line is a row of text values; a field in double quotes may hold commas ("" is a quote).
 * The file is read as UTF-8 and its values are handed out as UCS-2 text (SQL_C_WCHAR).
 */
#include <sql.h>
#include <sqlext.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

typedef struct
{
    char dir[1024];
} DBC;

typedef struct
{
    DBC *dbc;
    char *text;           /* the file; fields are cut out of it in place */
    char **cell;          /* ncols cells a line; line 0 holds the column names */
    int ncols, nrows;     /* nrows counts the lines after the names */
    int row;              /* current row, 1-based; 0 before the first fetch */
    int col, pos;         /* column that SQLGetData reads and characters already handed out */
    char state[6], msg[1200];   /* error waiting for SQLError */
} STMT;

static SQLRETURN fail(STMT *st, SQLRETURN ret, const char *state, const char *msg, const char *name)
{
    strcpy(st->state, state);
    snprintf(st->msg, sizeof st->msg, msg, name);
    return ret;
}

/* Cuts the next field out of the text at *p; *eol is set when it ends its line. */
static char *field(char **p, int *eol)
{
    char *s = *p, *out = s, *start = s;
    int quoted = 0;
    for (; *s; s++)
    {
        if (quoted && *s == '"' && s[1] == '"')
            *out++ = *s++;
        else if (*s == '"')
            quoted = !quoted;
        else if (!quoted && (*s == ',' || *s == '\n'))
            break;
        else if (*s != '\r')
            *out++ = *s;
    }
    *eol = *s != ',';
    if (*s)
        s++;
    *out = '\0';
    *p = s;
    return start;
}

static void add_cell(STMT *st, int *cells, char *value)
{
    st->cell = realloc(st->cell, (*cells + 1) * sizeof(char *));
    st->cell[(*cells)++] = value;
}

static void close_result(STMT *st)
{
    free(st->text);
    free(st->cell);
    st->text = NULL;
    st->cell = NULL;
    st->ncols = st->nrows = st->row = 0;
}

SQLRETURN SQL_API SQLAllocHandle(SQLSMALLINT type, SQLHANDLE input, SQLHANDLE *output)
{
    if (type == SQL_HANDLE_ENV)
        *output = calloc(1, 1);
    else if (type == SQL_HANDLE_DBC)
        *output = calloc(1, sizeof(DBC));
    else
    {
        STMT *st = calloc(1, sizeof(STMT));
        st->dbc = input;
        *output = st;
    }
    return SQL_SUCCESS;
}

SQLRETURN SQL_API SQLFreeHandle(SQLSMALLINT type, SQLHANDLE handle)
{
    if (type == SQL_HANDLE_STMT)
        close_result(handle);
    free(handle);
    return SQL_SUCCESS;
}

SQLRETURN SQL_API SQLFreeStmt(SQLHSTMT hstmt, SQLUSMALLINT option)
{
    if (option == SQL_DROP)
        return SQLFreeHandle(SQL_HANDLE_STMT, hstmt);
    if (option == SQL_CLOSE)
        close_result(hstmt);
    return SQL_SUCCESS;
}

SQLRETURN SQL_API SQLSetEnvAttr(SQLHENV henv, SQLINTEGER attr, SQLPOINTER value, SQLINTEGER len)
{
    return SQL_SUCCESS;
}

SQLRETURN SQL_API SQLSetConnectAttr(SQLHDBC hdbc, SQLINTEGER attr, SQLPOINTER value, SQLINTEGER len)
{
    return SQL_SUCCESS;
}

SQLRETURN SQL_API SQLSetStmtAttr(SQLHSTMT hstmt, SQLINTEGER attr, SQLPOINTER value, SQLINTEGER len)
{
    return SQL_SUCCESS;
}

/* Dbq=<folder> names the folder whose files are the tables. */
SQLRETURN SQL_API SQLDriverConnect(SQLHDBC hdbc, SQLHWND hwnd, SQLCHAR *in, SQLSMALLINT inlen,
                                   SQLCHAR *out, SQLSMALLINT outmax, SQLSMALLINT *outlen,
                                   SQLUSMALLINT completion)
{
    DBC *dbc = hdbc;
    char conn[2048];
    snprintf(conn, sizeof conn, "%.*s", inlen == SQL_NTS ? (int)strlen((char *)in) : inlen, (char *)in);
    for (char *p = strtok(conn, ";"); p; p = strtok(NULL, ";"))
        if (strncasecmp(p, "Dbq=", 4) == 0)
            snprintf(dbc->dir, sizeof dbc->dir, "%s", p + 4);
    if (out)
        snprintf((char *)out, outmax, "%s", (char *)in);
    if (outlen)
        *outlen = strlen((char *)in);
    return SQL_SUCCESS;
}

SQLRETURN SQL_API SQLDisconnect(SQLHDBC hdbc)
{
    return SQL_SUCCESS;
}

SQLRETURN SQL_API SQLGetInfo(SQLHDBC hdbc, SQLUSMALLINT type, SQLPOINTER value, SQLSMALLINT max,
                             SQLSMALLINT *len)
{
    const char *text = type == SQL_DRIVER_NAME ? "textdriver.so"
                     : type == SQL_DRIVER_ODBC_VER ? "03.00"
                     : type == SQL_DBMS_VER ? "01.00.0000" : NULL;
    if (!text)
        return SQL_ERROR;
    if (value)
        snprintf(value, max, "%s", text);
    if (len)
        *len = strlen(text);
    return SQL_SUCCESS;
}

SQLRETURN SQL_API SQLExecDirect(SQLHSTMT hstmt, SQLCHAR *sql, SQLINTEGER sqllen)
{
    STMT *st = hstmt;
    char query[2048], path[2400], *name, *end, *top, *p;
    FILE *file;
    long size;
    int eol, cells = 0;

    snprintf(query, sizeof query, "%.*s", sqllen == SQL_NTS ? (int)strlen((char *)sql) : (int)sqllen, (char *)sql);
    name = strchr(query, '[');
    end = name ? strchr(name, ']') : NULL;
    if (strncasecmp(query, "select ", 7) != 0 || !end)
        return fail(st, SQL_ERROR, "42000", "Only select [top N] * from [file] is understood: %s", query);
    *end = '\0';
    snprintf(path, sizeof path, "%s/%s", st->dbc->dir, name + 1);
    file = fopen(path, "rb");
    if (!file)
        return fail(st, SQL_ERROR, "HY000", "Could not open file '%s'.", path);
    fseek(file, 0, SEEK_END);
    size = ftell(file);
    rewind(file);
    close_result(st);
    st->text = calloc(size + 1, 1);
    size = fread(st->text, 1, size, file);
    fclose(file);

    p = strncmp(st->text, "\xEF\xBB\xBF", 3) == 0 ? st->text + 3 : st->text;
    while (*(p += strspn(p, "\r\n")))   /* each line that is not blank */
    {
        int n = 0;
        do
        {
            char *value = field(&p, &eol);
            if (!st->ncols || n < st->ncols)   /* values past the last column are dropped */
            {
                add_cell(st, &cells, value);
                n++;
            }
        } while (!eol);
        for (; n < st->ncols; n++)             /* a short line: the missing values are NULL */
            add_cell(st, &cells, "");
        if (!st->ncols)
            st->ncols = n;
    }
    st->nrows = st->ncols ? cells / st->ncols - 1 : 0;
    top = strstr(query, "top ");
    if (top && atoi(top + 4) < st->nrows)
        st->nrows = atoi(top + 4);
    return SQL_SUCCESS;
}

SQLRETURN SQL_API SQLRowCount(SQLHSTMT hstmt, SQLLEN *count)
{
    *count = -1;
    return SQL_SUCCESS;
}

SQLRETURN SQL_API SQLNumResultCols(SQLHSTMT hstmt, SQLSMALLINT *count)
{
    *count = ((STMT *)hstmt)->ncols;
    return SQL_SUCCESS;
}

/* Every column is text; its name comes from the first line. The name's length is given in
   characters, as unixODBC takes it when it turns the name into UCS-2 for the application. */
SQLRETURN SQL_API SQLColAttribute(SQLHSTMT hstmt, SQLUSMALLINT col, SQLUSMALLINT field,
                                  SQLPOINTER text, SQLSMALLINT max, SQLSMALLINT *len, SQLLEN *number)
{
    STMT *st = hstmt;
    if (field == SQL_DESC_NAME)
    {
        if (text)
            snprintf(text, max, "%s", st->cell[col - 1]);
        if (len)
        {
            *len = 0;
            for (char *c = st->cell[col - 1]; *c; c++)
                *len += (*c & 0xC0) != 0x80;
        }
    }
    else if (number)
        *number = field == SQL_DESC_CONCISE_TYPE ? SQL_VARCHAR : 0;
    return SQL_SUCCESS;
}

SQLRETURN SQL_API SQLFetch(SQLHSTMT hstmt)
{
    STMT *st = hstmt;
    if (st->row >= st->nrows)
        return SQL_NO_DATA;
    st->row++;
    st->col = 0;
    return SQL_SUCCESS;
}

/* Hands out a value as UCS-2, in pieces when the buffer is short; an empty value is NULL. */
SQLRETURN SQL_API SQLGetData(SQLHSTMT hstmt, SQLUSMALLINT col, SQLSMALLINT type, SQLPOINTER value,
                             SQLLEN max, SQLLEN *len)
{
    STMT *st = hstmt;
    unsigned char *s = (unsigned char *)st->cell[st->row * st->ncols + col - 1];
    SQLWCHAR *text;
    int n = 0, fits;

    if (type != SQL_C_WCHAR)
        return fail(st, SQL_ERROR, "HYC00", "%s", "Values are read only as SQL_C_WCHAR.");
    if (!*s)
    {
        *len = SQL_NULL_DATA;
        return SQL_SUCCESS;
    }
    if (st->col != col)
        st->col = col, st->pos = 0;
    else if (st->pos < 0)
        return SQL_NO_DATA;
    text = calloc(strlen((char *)s) + 1, sizeof(SQLWCHAR));
    while (*s)   /* UTF-8 to UCS-2 */
    {
        int c = *s++;
        if (c >= 0xE0 && s[0] && s[1])
            c = (c & 0x0F) << 12 | (s[0] & 0x3F) << 6 | (s[1] & 0x3F), s += 2;
        else if (c >= 0xC0 && s[0])
            c = (c & 0x1F) << 6 | (s[0] & 0x3F), s += 1;
        text[n++] = c;
    }
    n -= st->pos;
    fits = max / sizeof(SQLWCHAR) - 1;
    if (fits > n)
        fits = n;
    memcpy(value, text + st->pos, fits * sizeof(SQLWCHAR));
    ((SQLWCHAR *)value)[fits] = 0;
    free(text);
    *len = n * sizeof(SQLWCHAR);
    if (fits < n)
    {
        st->pos += fits;
        return fail(st, SQL_SUCCESS_WITH_INFO, "01004", "%s", "String data, right truncated");
    }
    st->pos = -1;
    return SQL_SUCCESS;
}

SQLRETURN SQL_API SQLMoreResults(SQLHSTMT hstmt)
{
    return SQL_NO_DATA;
}

/* Reports the statement's last error once. */
SQLRETURN SQL_API SQLError(SQLHENV henv, SQLHDBC hdbc, SQLHSTMT hstmt, SQLCHAR *state,
                           SQLINTEGER *native, SQLCHAR *msg, SQLSMALLINT max, SQLSMALLINT *len)
{
    STMT *st = hstmt;
    if (!st || !st->msg[0])
        return SQL_NO_DATA;
    strcpy((char *)state, st->state);
    *native = 0;
    snprintf((char *)msg, max, "%s", st->msg);
    if (len)
        *len = strlen(st->msg);
    st->msg[0] = '\0';
    return SQL_SUCCESS;
}

/* Stand-in for the native SQLite.Interop library of System.Data.SQLite 1.0.111: the *_interop
   entry points that its managed assembly imports, each handed on to the system SQLite library; the
   plain sqlite3_* entry points it imports resolve in that library, which this one links. */
#include <sqlite3.h>
#include <string.h>

/* Text accessors hand back the pointer and its length in bytes. */
#define TEXT_OF_COLUMN(name) \
  const char *sqlite3_##name##_interop(sqlite3_stmt *stmt, int index, int *len) { \
    const char *p = sqlite3_##name(stmt, index); \
    *len = p ? (int)strlen(p) : 0; \
    return p; \
  }

TEXT_OF_COLUMN(column_name)
TEXT_OF_COLUMN(column_decltype)
TEXT_OF_COLUMN(column_database_name)
TEXT_OF_COLUMN(column_table_name)
TEXT_OF_COLUMN(column_origin_name)
TEXT_OF_COLUMN(bind_parameter_name)

const unsigned char *sqlite3_column_text_interop(sqlite3_stmt *stmt, int index, int *len) {
  const unsigned char *p = sqlite3_column_text(stmt, index);
  *len = sqlite3_column_bytes(stmt, index);
  return p;
}

const unsigned char *sqlite3_value_text_interop(sqlite3_value *value, int *len) {
  const unsigned char *p = sqlite3_value_text(value);
  *len = sqlite3_value_bytes(value);
  return p;
}

const char *sqlite3_errmsg_interop(sqlite3 *db, int *len) {
  const char *p = sqlite3_errmsg(db);
  *len = p ? (int)strlen(p) : 0;
  return p;
}

int sqlite3_open_interop(const char *filename, const char *vfs, int flags, int extFuncs, sqlite3 **db) {
  return sqlite3_open_v2(filename, db, flags, vfs);
}

int sqlite3_close_interop(sqlite3 *db) { return sqlite3_close_v2(db); }
int sqlite3_finalize_interop(sqlite3_stmt *stmt) { return sqlite3_finalize(stmt); }
int sqlite3_reset_interop(sqlite3_stmt *stmt) { return sqlite3_reset(stmt); }
int sqlite3_changes_interop(sqlite3 *db) { return sqlite3_changes(db); }

int sqlite3_prepare_interop(sqlite3 *db, const char *sql, int nBytes, sqlite3_stmt **stmt, const char **tail, int *nRemain) {
  int rc = sqlite3_prepare_v2(db, sql, nBytes, stmt, tail);
  *nRemain = *tail ? nBytes - (int)(*tail - sql) : 0;
  return rc;
}

int sqlite3_table_column_metadata_interop(sqlite3 *db, const char *dbName, const char *tblName, const char *colName,
    const char **dataType, const char **collSeq, int *notNull, int *primaryKey, int *autoInc, int *dtLen, int *csLen) {
  int rc = sqlite3_table_column_metadata(db, dbName, tblName, colName, dataType, collSeq, notNull, primaryKey, autoInc);
  *dtLen = *dataType ? (int)strlen(*dataType) : 0;
  *csLen = *collSeq ? (int)strlen(*collSeq) : 0;
  return rc;
}

const char *interop_libversion(void) { return sqlite3_libversion(); }
const char *interop_sourceid(void) { return sqlite3_sourceid(); }
int interop_compileoption_used(const char *name) { return sqlite3_compileoption_used(name); }
const char *interop_compileoption_get(int n) { return sqlite3_compileoption_get(n); }

/*
 * Replacement of prolat.dll, which cannot be had here: libprolat.so over PROJ, with only the
 * entry points that src/ProLat.cs callers use. A handle (> 0) stands for one coordinate system
 * and the units its values are given in; 0 is returned on failure and the error number is kept
 * for ProLatGetErrNo. Lat/long systems take X = longitude and Y = latitude in degrees.
 */
#include <proj.h>
#include <stdio.h>
#include <string.h>
#include <math.h>

#define MAX_HANDLES 256

enum { ERR_HANDLE = 1, ERR_UNITS = 2, ERR_DEFINE = 3, ERR_TRANSFORM = 4, ERR_FULL = 5 };

typedef struct {
    PJ *crs;
    double scale; /* native units per given unit: 1 for degrees */
} ProLatDef;

static PJ_CONTEXT *ctx;
static ProLatDef defs[MAX_HANDLES + 1];
static int last_err;

/* Metres per unit of a unit name; 0 when unknown. */
static double unit_factor(const char *units)
{
    if (units == NULL || *units == '\0' || strcmp(units, "m") == 0)
        return 1.0;
    if (strcmp(units, "us-ft") == 0)
        return 1200.0 / 3937.0;
    if (strcmp(units, "ft") == 0)
        return 0.3048;
    return 0.0;
}

static int fail(int err)
{
    last_err = err;
    return 0;
}

static int is_geographic(PJ *crs)
{
    PJ_TYPE t = proj_get_type(crs);
    return t == PJ_TYPE_GEOGRAPHIC_2D_CRS || t == PJ_TYPE_GEOGRAPHIC_3D_CRS;
}

/* Keeps crs under a new handle, its values given in units (NULL: the system's own units). */
static int add_def(PJ *crs, const char *units)
{
    double given = unit_factor(units), native = 1.0;
    int h;
    if (crs == NULL)
        return fail(proj_context_errno(ctx) ? proj_context_errno(ctx) : ERR_DEFINE);
    if (given == 0.0) {
        proj_destroy(crs);
        return fail(ERR_UNITS);
    }
    if (units != NULL && !is_geographic(crs)) {
        PJ *base = proj_get_type(crs) == PJ_TYPE_BOUND_CRS ? proj_get_source_crs(ctx, crs) : proj_clone(ctx, crs);
        PJ *cs = base ? proj_crs_get_coordinate_system(ctx, base) : NULL;
        if (cs == NULL || !proj_cs_get_axis_info(ctx, cs, 0, NULL, NULL, NULL, &native, NULL, NULL, NULL))
            native = 1.0;
        proj_destroy(cs);
        proj_destroy(base);
    } else {
        given = native = 1.0;
    }
    for (h = 1; h <= MAX_HANDLES; h++) {
        if (defs[h].crs == NULL) {
            defs[h].crs = crs;
            defs[h].scale = given / native;
            return h;
        }
    }
    proj_destroy(crs);
    return fail(ERR_FULL);
}

static PJ *create(const char *definition)
{
    if (ctx == NULL)
        ctx = proj_context_create();
    proj_errno_reset(NULL);
    return proj_create(ctx, definition);
}

static const char *datum_params(const char *datum)
{
    if (datum == NULL || strcmp(datum, "WGS84") == 0)
        return "+datum=WGS84";
    if (strcmp(datum, "NAD27") == 0)
        return "+datum=NAD27";
    if (strcmp(datum, "NAD83") == 0)
        return "+datum=NAD83";
    if (strcmp(datum, "ITRF92") == 0)
        return "+ellps=GRS80 +towgs84=0,0,0";
    return NULL;
}

int ProLatDefineLatLong(const char *sDatum)
{
    char def[128];
    const char *datum = datum_params(sDatum);
    if (datum == NULL)
        return fail(ERR_DEFINE);
    snprintf(def, sizeof def, "+proj=longlat %s +no_defs +type=crs", datum);
    return add_def(create(def), "m");
}

int ProLatDefineUTM(const char *sDatum, int iZone, int iSouth, const char *sUnits)
{
    char def[160];
    const char *datum = datum_params(sDatum);
    if (datum == NULL || iZone < 1 || iZone > 60)
        return fail(ERR_DEFINE);
    snprintf(def, sizeof def, "+proj=utm +zone=%d%s %s +units=m +no_defs +type=crs",
             iZone, iSouth ? " +south" : "", datum);
    return add_def(create(def), sUnits);
}

/* Only the "EPSG" definition file is known: PROJ's EPSG registry. */
int ProLatDefineFromFile(const char *sDefFile, const char *sCode, const char *sUnits)
{
    char def[64];
    if (sDefFile == NULL || strcmp(sDefFile, "EPSG") != 0 || sCode == NULL)
        return fail(ERR_DEFINE);
    snprintf(def, sizeof def, "EPSG:%s", sCode);
    return add_def(create(def), sUnits);
}

static char custom[MAX_HANDLES + 1][512];

/* Adds a key=value parameter to a custom definition; 0 starts a new one. Its number, or 0. */
int ProLatCustomAdd(int ProLatHandle, const char *sParameter)
{
    int n = ProLatHandle;
    if (n == 0) {
        for (n = 1; n <= MAX_HANDLES && custom[n][0] != '\0'; n++)
            ;
        if (n > MAX_HANDLES)
            return fail(ERR_FULL);
    } else if (n < 1 || n > MAX_HANDLES || custom[n][0] == '\0') {
        return fail(ERR_HANDLE);
    }
    if (strlen(custom[n]) + strlen(sParameter) + 3 > sizeof custom[n])
        return fail(ERR_DEFINE);
    strcat(custom[n], "+");
    strcat(custom[n], sParameter);
    strcat(custom[n], " ");
    return n;
}

/* Defines the coordinate system of a custom definition's parameters, in its own units. */
int ProLatDefineCustom(int ProLatHandle)
{
    char def[sizeof custom[0] + 16];
    if (ProLatHandle < 1 || ProLatHandle > MAX_HANDLES || custom[ProLatHandle][0] == '\0')
        return fail(ERR_HANDLE);
    snprintf(def, sizeof def, "%s+type=crs", custom[ProLatHandle]);
    custom[ProLatHandle][0] = '\0';
    return add_def(create(def), NULL);
}

static int valid(int h)
{
    return h >= 1 && h <= MAX_HANDLES && defs[h].crs != NULL;
}

/* 0 on success, else an error number; the arrays are converted in place. */
int ProLatTransform(int iSrcHandle, int iDestHandle, double *X, double *Y, double *Z, int iNCount)
{
    PJ *p, *norm;
    int i;
    if (!valid(iSrcHandle) || !valid(iDestHandle)) {
        last_err = ERR_HANDLE;
        return last_err;
    }
    p = proj_create_crs_to_crs_from_pj(ctx, defs[iSrcHandle].crs, defs[iDestHandle].crs, NULL, NULL);
    norm = p ? proj_normalize_for_visualization(ctx, p) : NULL;
    proj_destroy(p);
    if (norm == NULL) {
        last_err = ERR_TRANSFORM;
        return last_err;
    }
    for (i = 0; i < iNCount; i++) {
        PJ_COORD c = proj_coord(X[i] * defs[iSrcHandle].scale, Y[i] * defs[iSrcHandle].scale, Z ? Z[i] : 0, 0);
        c = proj_trans(norm, PJ_FWD, c);
        if (c.xyzt.x == HUGE_VAL || isnan(c.xyzt.x) || isnan(c.xyzt.y)) {
            proj_destroy(norm);
            last_err = ERR_TRANSFORM;
            return last_err;
        }
        X[i] = c.xyzt.x / defs[iDestHandle].scale;
        Y[i] = c.xyzt.y / defs[iDestHandle].scale;
        if (Z)
            Z[i] = c.xyzt.z;
    }
    proj_destroy(norm);
    return 0;
}

void ProLatClose(int ProLatHandle)
{
    if (valid(ProLatHandle)) {
        proj_destroy(defs[ProLatHandle].crs);
        defs[ProLatHandle].crs = NULL;
    }
}

int ProLatGetErrNo(void)
{
    return last_err;
}

void ProLatStrErr(int iErrNo, char *sMsg, int iMaxChars)
{
    static const char *own[] = { "no error", "invalid handle", "unknown units",
                                 "coordinate system could not be defined", "transform failed",
                                 "too many coordinate systems" };
    const char *msg = iErrNo >= 0 && iErrNo <= ERR_FULL ? own[iErrNo] : proj_context_errno_string(ctx, iErrNo);
    if (sMsg != NULL && iMaxChars > 0)
        snprintf(sMsg, iMaxChars, "%s", msg ? msg : "unknown error");
}

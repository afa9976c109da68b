/*
 * Stand-in for ysam.dll, the native Amazon MWS request signer that Dope calls through
 * Helpers.RunNativeCall (DllImport "ysam.dll", entry point res). Built as libysam.so next to
 * Dope.exe, where Mono finds it for "ysam.dll".
 *
 * res(p0, p1, p2, p3, p4, p5)
 *   p0  MWS endpoint URL (licence record column 3), e.g. http://127.0.0.1:18932/Products/2011-10-01
 *   p1  marketplace id (licence record column 4)
 *   p2  operation: 1 GetLowestOfferListingsForASIN, 2 GetMatchingProduct
 *   p3  access key id, then "&SellerId=..." and the "&ASINList.ASIN.n=..." list
 *   p4  secret key
 *   p5  out: the whole request URL, signed with HMAC-SHA256 (MWS signature version 2)
 */
#include <openssl/evp.h>
#include <openssl/hmac.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <time.h>

#define OUT_SIZE 2048
#define MAX_PARAMS 64
#define WHOLE 255 /* value_length for a whole string: printf stops at its end */

typedef struct { char key[64]; char value[256]; } param;

/* RFC 3986 percent-encoding, as MWS wants it */
static void encode(const char *in, char *out, size_t size)
{
    size_t n = 0;
    for (; *in && n + 4 < size; in++) {
        unsigned char c = (unsigned char)*in;
        if ((c >= 'A' && c <= 'Z') || (c >= 'a' && c <= 'z') || (c >= '0' && c <= '9') || strchr("-_.~", c))
            out[n++] = c;
        else
            n += sprintf(out + n, "%%%02X", c);
    }
    out[n] = 0;
}

static void add(param *params, int *count, const char *key, const char *value, size_t value_length)
{
    if (*count >= MAX_PARAMS)
        return;
    snprintf(params[*count].key, sizeof params[*count].key, "%s", key);
    snprintf(params[*count].value, sizeof params[*count].value, "%.*s", (int)value_length, value);
    (*count)++;
}

static int by_key(const void *a, const void *b)
{
    return strcmp(((const param *)a)->key, ((const param *)b)->key);
}

void res(const char *endpoint, const char *marketplace, int operation, const char *request, const char *secret, char *out)
{
    param params[MAX_PARAMS];
    int count = 0, i;
    char timestamp[32], key[64], query[OUT_SIZE] = "", encoded[768], host[256] = "", path[512] = "/";
    const char *part = strchr(request, '&'), *end;
    time_t now = time(NULL);

    add(params, &count, "AWSAccessKeyId", request, part ? (size_t)(part - request) : strlen(request));
    add(params, &count, "Action", operation == 2 ? "GetMatchingProduct" : "GetLowestOfferListingsForASIN", WHOLE);
    add(params, &count, "MarketplaceId", marketplace, WHOLE);
    add(params, &count, "SignatureMethod", "HmacSHA256", WHOLE);
    add(params, &count, "SignatureVersion", "2", WHOLE);
    strftime(timestamp, sizeof timestamp, "%Y-%m-%dT%H:%M:%SZ", gmtime(&now));
    add(params, &count, "Timestamp", timestamp, WHOLE);
    add(params, &count, "Version", "2011-10-01", WHOLE);
    /* the rest of p3: &Key=Value pairs */
    while (part && *part) {
        const char *equals;
        part++;
        end = strchr(part, '&');
        if (!end)
            end = part + strlen(part);
        equals = memchr(part, '=', end - part);
        if (equals && equals - part < (int)sizeof key) {
            snprintf(key, sizeof key, "%.*s", (int)(equals - part), part);
            add(params, &count, key, equals + 1, end - equals - 1);
        }
        part = *end ? end : NULL;
    }
    qsort(params, count, sizeof(param), by_key);
    for (i = 0; i < count; i++) {
        size_t n = strlen(query);
        encode(params[i].value, encoded, sizeof encoded);
        snprintf(query + n, sizeof query - n, "%s%s=%s", i ? "&" : "", params[i].key, encoded);
    }

    /* host and path of the endpoint */
    {
        const char *start = strstr(endpoint, "://");
        start = start ? start + 3 : endpoint;
        end = strchr(start, '/');
        snprintf(host, sizeof host, "%.*s", (int)(end ? end - start : (long)strlen(start)), start);
        if (end)
            snprintf(path, sizeof path, "%s", end);
    }

    {
        char *to_sign = malloc(OUT_SIZE * 2);
        unsigned char digest[EVP_MAX_MD_SIZE];
        unsigned int digest_length = 0;
        char signature[128], signature_encoded[256];
        for (i = 0; host[i]; i++)
            if (host[i] >= 'A' && host[i] <= 'Z')
                host[i] += 'a' - 'A';
        snprintf(to_sign, OUT_SIZE * 2, "GET\n%s\n%s\n%s", host, path, query);
        HMAC(EVP_sha256(), secret, (int)strlen(secret), (unsigned char *)to_sign, strlen(to_sign), digest, &digest_length);
        EVP_EncodeBlock((unsigned char *)signature, digest, (int)digest_length);
        encode(signature, signature_encoded, sizeof signature_encoded);
        snprintf(out, OUT_SIZE, "%s?%s&Signature=%s", endpoint, query, signature_encoded);
        free(to_sign);
    }
}

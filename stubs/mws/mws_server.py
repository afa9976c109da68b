#!/usr/bin/env python3
"""Stand-in for the Amazon MWS Products API (2011-10-01) on 127.0.0.1 (port 18932).

Checks each request's signature (version 2, HmacSHA256) with the secret key it holds
(SECRET below) and answers 403 when it is wrong; answers GetLowestOfferListingsForASIN
(one result a line) and GetMatchingProduct from its own catalogue, catalogue.tsv beside it.
"""
import base64
import hashlib
import hmac
import html
import os
import urllib.parse
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer

HERE = os.path.dirname(os.path.abspath(__file__))
PORT = 18932
SECRET = "dope-stand-in-secret"


def load(path):
    books = {}
    for line in open(path, encoding="utf-8"):
        if line.strip() and not line.startswith("#"):
            asin, title, rank, price, offers = line.rstrip("\n").split("\t")
            books[asin] = dict(title=title, rank=rank, price=price, offers=[o.split() for o in offers.split(";") if o])
    return books


CATALOGUE = load(os.path.join(HERE, "catalogue.tsv"))


def quote(text):
    return urllib.parse.quote(text, safe="-_.~")


def lowest_offers(asin, book):
    offers = "".join(
        "<LowestOfferListing><Qualifiers><ItemCondition>%s</ItemCondition><ItemSubcondition>%s</ItemSubcondition>"
        "<FulfillmentChannel>%s</FulfillmentChannel></Qualifiers>"
        "<NumberOfOfferListingsConsidered>%s</NumberOfOfferListingsConsidered>"
        "<Price><LandedPrice><CurrencyCode>JPY</CurrencyCode><Amount>%s.00</Amount></LandedPrice></Price></LowestOfferListing>"
        % ("New" if sub == "New" else "Used", sub, channel, count, price)
        for price, count, sub, channel in (book["offers"] if book else []))
    return ('<GetLowestOfferListingsForASINResult ASIN="%s" status="Success"><Product>'
            "<LowestOfferListings>%s</LowestOfferListings></Product></GetLowestOfferListingsForASINResult>" % (asin, offers))


def matching_product(asin, book):
    if not book:
        return ('<GetMatchingProductResult ASIN="%s" status="ClientError"><Error><Code>InvalidParameterValue</Code>'
                "</Error></GetMatchingProductResult>" % asin)
    price = ("<ns2:ListPrice><ns2:Amount>%s.00</ns2:Amount><ns2:CurrencyCode>JPY</ns2:CurrencyCode></ns2:ListPrice>"
             % book["price"] if book["price"] else "")
    rank = ("<SalesRank><ProductCategoryId>book_display_on_website</ProductCategoryId><Rank>%s</Rank></SalesRank>"
            % book["rank"] if book["rank"] else "")
    return ('<GetMatchingProductResult ASIN="%s" status="Success"><Product><AttributeSets><ns2:ItemAttributes xml:lang="ja-JP">'
            "%s<ns2:Title>%s</ns2:Title></ns2:ItemAttributes></AttributeSets><SalesRankings>%s</SalesRankings></Product>"
            "</GetMatchingProductResult>" % (asin, price, html.escape(book["title"]), rank))


class Handler(BaseHTTPRequestHandler):
    def do_GET(self):
        path, _, raw = self.path.partition("?")
        params = urllib.parse.parse_qsl(raw, keep_blank_values=True)
        canonical = "&".join("%s=%s" % (quote(k), quote(v)) for k, v in sorted(p for p in params if p[0] != "Signature"))
        to_sign = "GET\n%s\n%s\n%s" % (self.headers.get("Host", "").lower(), path, canonical)
        expected = base64.b64encode(hmac.new(SECRET.encode(), to_sign.encode(), hashlib.sha256).digest()).decode()
        if not hmac.compare_digest(dict(params).get("Signature", ""), expected):
            return self.reply(403, "<ErrorResponse><Error><Code>SignatureDoesNotMatch</Code></Error></ErrorResponse>")
        action = dict(params).get("Action")
        answer = {"GetLowestOfferListingsForASIN": lowest_offers, "GetMatchingProduct": matching_product}.get(action)
        if not answer:
            return self.reply(400, "<ErrorResponse><Error><Code>InvalidAction</Code></Error></ErrorResponse>")
        results = "\n".join(answer(v, CATALOGUE.get(v)) for k, v in params if k.startswith("ASINList.ASIN."))
        self.reply(200, '<?xml version="1.0"?>\n<%sResponse xmlns="http://mws.amazonservices.com/schema/Products/2011-10-01">\n'
                        "%s\n</%sResponse>\n" % (action, results, action))

    def reply(self, status, body):
        data = body.encode("utf-8")
        self.send_response(status)
        self.send_header("Content-Type", "text/xml; charset=utf-8")
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        self.wfile.write(data)


if __name__ == "__main__":
    ThreadingHTTPServer(("127.0.0.1", PORT), Handler).serve_forever()

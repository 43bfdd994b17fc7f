// Stand-in of the shop's REST backend (store.example and api.store.example), of the Yandex
// geosearch HTTP API (search-maps.yandex.ru/v1) and of the 3-D Secure pages of the card flow
// (the issuer's ACS page and the CloudPayments TermUrl page): one ASP.NET Core program on a
// loopback address doing the work on the in-memory state of Store.cs, seeded from seed.json.
// POST api/auth prints the login code on the console: it stands in for the SMS gateway.
using System.Globalization;
using System.IO.Compression;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using System.Text.RegularExpressions;
using Microsoft.AspNetCore.WebUtilities;
using Microsoft.Net.Http.Headers;

namespace Fenviza.Server;

public static class ServerApp
{
    public static void Main(string[] args) => Build(args, out _).Run();

    public static WebApplication Build(string[] args, out Store store)
    {
        var builder = WebApplication.CreateBuilder(args);
        if (string.IsNullOrEmpty(builder.Configuration["urls"]))
            builder.WebHost.UseUrls("http://127.0.0.1:5080");
        builder.Logging.AddFilter("Microsoft.AspNetCore", LogLevel.Warning);
        var app = builder.Build();
        var s = store = new Store(Path.Combine(AppContext.BaseDirectory, "seed.json"));
        if (double.TryParse(builder.Configuration["statusStepSeconds"], NumberStyles.Float, CultureInfo.InvariantCulture, out var step))
            s.StatusStepSeconds = step;
        var images = s.Seed.Partners.SelectMany(p => new[] { p.Photo, p.LogoMobile })
            .Concat(s.Seed.Categories.Select(c => c.Photo))
            .Concat(s.Seed.Products.SelectMany(p => (p.Photos ?? new()).Append(p.Photo)))
            .Concat(s.Seed.Banners.Select(b => b.Image))
            .Concat(s.Seed.Stories.SelectMany(st => st.Slides.Select(sl => sl.Path).Append(st.PathPreview)))
            .Where(i => i != null).ToHashSet();

        Account AccountOf(HttpContext ctx)
        {
            var auth = ctx.Request.Headers.Authorization.ToString();
            return auth.StartsWith("Bearer ") && s.AccountsByToken.TryGetValue(auth[7..], out var account) ? account : null;
        }
        IResult Unauthorized() => Results.Json(new { error = "Unauthenticated." }, statusCode: 401);
        IResult Error(string message, int status = 422) => Results.Json(new { error = message }, statusCode: status);

        object ProductJson(Product p) => new
        {
            p.Id, p.Name, p.WeightString, p.DiscountPrice, p.Price, p.Photo, p.Details, p.Ingredients, p.WeightType, p.InitialWeight
        };
        object CategoryJson(Category c) => new
        {
            c.Id, c.ParentId, c.Name, c.Photo,
            Children = s.Seed.Categories.Where(x => x.ParentId == c.Id).Select(CategoryJson).ToList()
        };
        IEnumerable<int> Subtree(int id) => s.Seed.Categories.Where(c => c.ParentId == id).SelectMany(c => Subtree(c.Id)).Prepend(id);
        object PartnerJson(Partner p) => new
        {
            p.Id, p.PartnerId, p.Name, p.Photo, p.LogoMobile, p.MinOrder, p.TemporarilyClosed, p.CloseReason, p.WorkTime, p.IsDeepTree
        };

        // The cart of the signed-in account, else the guest cart named by the unauth_cart_id
        // cookie; a change with neither opens a guest cart and sets that cookie.
        Dictionary<int, double> CartOf(HttpContext ctx, bool create)
        {
            var account = AccountOf(ctx);
            if (account != null)
                return account.Cart;
            var id = ctx.Request.Cookies["unauth_cart_id"];
            if (id != null && s.GuestCarts.TryGetValue(id, out var cart))
                return cart;
            if (!create)
                return new();
            id = Store.NewSecret(8);
            ctx.Response.Cookies.Append("unauth_cart_id", id);
            return s.GuestCarts[id] = new();
        }
        object CartJson(Dictionary<int, double> cart) => cart.ToDictionary(l => l.Key.ToString(), l =>
        {
            var p = s.FindProduct(l.Key);
            var partner = s.PartnerOf(p);
            return new
            {
                Data = new { p.Id, p.Name, p.Price, p.DiscountPrice, Quantity = l.Value },
                Model = new { p.PartnerId, p.WeightType, p.InitialWeight, p.WeightString, p.Photo, p.Details, Partner = new { partner.MaxServiceFee } },
                partner.ServiceFee
            };
        });

        // ---- catalogue
        app.MapGet("/api/restaurant", () => { lock (s) return Results.Json(s.Seed.Partners.Where(p => p.Kind == "restaurant").Select(PartnerJson)); });
        app.MapGet("/api/supermarket", () => { lock (s) return Results.Json(s.Seed.Partners.Where(p => p.Kind == "supermarket").Select(PartnerJson)); });
        app.MapGet("/api/categories/{id:int}", (int id) =>
        {
            lock (s)
                return s.Seed.Categories.FirstOrDefault(c => c.Id == id) is { } c ? Results.Json(CategoryJson(c)) : Error("Category not found", 404);
        });
        app.MapPost("/api/categories/{id:int}/products", (int id) =>
        {
            lock (s)
            {
                var ids = Subtree(id).ToHashSet();
                return Results.Json(new { Products = s.Seed.Products.Where(p => ids.Contains(p.CategoryId)).Select(ProductJson) });
            }
        });
        app.MapGet("/api/products/{id:int}", (int id) =>
        {
            lock (s)
            {
                if (s.FindProduct(id) is not { } p)
                    return Error("Product not found", 404);
                return Results.Json(new
                {
                    p.Id, p.Name, p.WeightString, p.DiscountPrice, p.Price, p.Photo, p.Details, p.Ingredients, p.WeightType, p.InitialWeight,
                    Galleries = (p.Photos ?? new() { p.Photo }).Select(url => new[] { new { Gallery540x400 = new { Url = url } } })
                });
            }
        });
        app.MapGet("/api/shop_banners", () => { lock (s) return Results.Json(new { ListBanners = s.Seed.Banners }); });
        app.MapGet("/api/shop_stories", () => { lock (s) return Results.Json(new { ListStories = s.Seed.Stories }); });
        app.MapPost("/api/products/promotions", () => { lock (s) return Results.Json(new { ListProducts = s.Seed.Products.Where(p => p.UnitPrice != p.Price).Select(ProductJson) }); });
        app.MapPost("/api/products/new", () => { lock (s) return Results.Json(new { ListProducts = s.Seed.Products.Where(p => p.IsNew).Select(ProductJson) }); });
        app.MapPost("/api/search", async (HttpRequest request) =>
        {
            var body = await ReadJson(request);
            var query = (Store.Text(body, "query") ?? "").Trim();
            var limit = (int)(Store.Number(body, "limit") ?? 50);
            lock (s)
            {
                if (query.Length == 0)
                    return Results.Json(Array.Empty<object>());
                var hits = s.Seed.Categories.Where(c => c.Name.Contains(query, StringComparison.OrdinalIgnoreCase))
                    .Select(c => (object)new { Type = "category", c.Id, c.Name })
                    .Concat(s.Seed.Products.Where(p => p.Name.Contains(query, StringComparison.OrdinalIgnoreCase)).Select(p => (object)new
                    {
                        Type = "product", p.Id, p.PartnerId, p.Name, p.DiscountPrice, p.Price,
                        Model = new { p.WeightType, p.InitialWeight, p.WeightString, p.Photo, p.Details }
                    }));
                return Results.Json(hits.Take(limit));
            }
        });
        app.MapGet("/img/{**path}", (string path) =>
        {
            lock (s)
            {
                if (s.Uploads.TryGetValue("/img/" + path, out var bytes))
                    return Results.Bytes(bytes, "application/octet-stream");
                return images.Contains("/img/" + path) ? Results.Bytes(Png("/img/" + path), "image/png") : Results.NotFound();
            }
        });
        app.MapGet("/api/init/configuration", () => Results.Json(new { s.Seed.YandexMapKey }));
        app.MapPost("/api/push/legacy-register", async (HttpRequest request) =>
        {
            var body = await ReadJson(request);
            lock (s)
                s.PushTokens[Store.Text(body, "device_id") ?? ""] = Store.Text(body, "fcm_token");
            return Results.Json(new { success = true });
        });
        app.MapPost("/api/push/legacy-unregister", async (HttpRequest request) =>
        {
            var body = await ReadJson(request);
            lock (s)
                return Results.Json(new { success = s.PushTokens.Remove(Store.Text(body, "device_id") ?? "") });
        });

        // ---- delivery
        app.MapPost("/api/zones/check", async (HttpRequest request) =>
        {
            var body = await ReadJson(request);
            var (lat, lon) = (Store.Number(body, "latitude"), Store.Number(body, "longitude"));
            lock (s)
                return Results.Json(new { Inside = lat != null && lon != null && s.InZone(lat.Value, lon.Value) });
        });
        app.MapPost("/api/user/get_nearest_stock", async (HttpRequest request) =>
        {
            var body = await ReadJson(request);
            var (lat, lon) = (Store.Number(body, "lat", "latitude"), Store.Number(body, "lng", "longitude"));
            lock (s)
            {
                var stock = lat != null && lon != null ? s.NearestStock(lat.Value, lon.Value) : null;
                return stock == null ? Error("Адрес вне зоны доставки") : Results.Json(new { Stock = stock });
            }
        });

        // ---- login and account
        app.MapPost("/api/auth", async (HttpRequest request) =>
        {
            var phone = Store.Text(await ReadJson(request), "phone") ?? "";
            if (!Regex.IsMatch(phone, "^7[0-9]{10}$"))
                return Error("Неверный номер телефона");
            // X-Signature: Base64 HMAC-SHA256 of "<phone>:<UTC time, RFC 1123>" with the shared key;
            // the time is not sent, so the last half minute is tried.
            var signature = request.Headers["X-Signature"].ToString();
            using var hmac = new HMACSHA256(Encoding.UTF8.GetBytes(s.Seed.SignatureKey));
            var now = DateTimeOffset.UtcNow;
            if (!Enumerable.Range(-30, 36).Any(d => Convert.ToBase64String(hmac.ComputeHash(Encoding.UTF8.GetBytes($"{phone}:{now.AddSeconds(d).ToString("r", CultureInfo.InvariantCulture)}"))) == signature))
                return Error("Bad signature", 403);
            var code = RandomNumberGenerator.GetInt32(0, 10000).ToString("D4");
            lock (s)
                s.PendingCodes[phone] = code;
            Console.WriteLine($"[sms] code for +{phone}: {code}");
            return Results.Json(new { success = true });
        });
        app.MapPut("/api/auth", async (HttpContext ctx) =>
        {
            var body = await ReadJson(ctx.Request);
            var (phone, code) = (Store.Text(body, "phone") ?? "", Store.Text(body, "password"));
            lock (s)
            {
                if (!s.PendingCodes.TryGetValue(phone, out var sent) || sent != code)
                    return Error("Неверный код");
                s.PendingCodes.Remove(phone);
                if (!s.AccountsByPhone.TryGetValue(phone, out var account))
                    s.AccountsByPhone[phone] = account = new Account { Id = s.NextId(), Phone = phone, Balance = s.Seed.NewAccountBalance };
                // The guest cart filled before login joins the account's cart.
                var guest = ctx.Request.Cookies["unauth_cart_id"];
                if (guest != null && s.GuestCarts.Remove(guest, out var cart))
                    foreach (var line in cart)
                        Store.ChangeCart(account.Cart, s.FindProduct(line.Key), line.Value, false);
                var token = Store.NewSecret();
                s.AccountsByToken[token] = account;
                return Results.Json(new { status = "success", token });
            }
        });
        app.MapPost("/api/user", async (HttpContext ctx) =>
        {
            var name = Store.Text(await ReadJson(ctx.Request), "name");
            lock (s)
            {
                if (AccountOf(ctx) is not { } a)
                    return Unauthorized();
                if (name != null)
                    a.Name = name;
                return Results.Json(new { Data = new { a.Id, a.Name, a.Phone, a.Balance } });
            }
        });
        app.MapPost("/api/users/request_delete", (HttpContext ctx) =>
        {
            lock (s)
            {
                if (AccountOf(ctx) is not { } a)
                    return Unauthorized();
                a.DeleteRequested = true;
                return Results.Json(new { success = true });
            }
        });
        app.MapPost("/api/users/is_deleted", (HttpContext ctx) =>
        {
            lock (s)
                return AccountOf(ctx) is { } a ? Results.Json(new { IsDeleted = a.DeleteRequested }) : Unauthorized();
        });

        // ---- addresses (only points of the delivery zone are kept)
        app.MapGet("/api/user/address", (HttpContext ctx) => { lock (s) return AccountOf(ctx) is { } a ? Results.Json(a.Addresses) : Unauthorized(); });
        async Task<IResult> SaveAddress(HttpContext ctx, int? id)
        {
            var body = await ReadJson(ctx.Request);
            lock (s)
            {
                if (AccountOf(ctx) is not { } a)
                    return Unauthorized();
                var address = id == null ? new Address { Id = s.NextId() } : a.Addresses.FirstOrDefault(x => x.Id == id);
                if (address == null)
                    return Error("Address not found", 404);
                var (lat, lon) = (Store.Number(body, "latitude"), Store.Number(body, "longitude"));
                if (lat == null || lon == null || !s.InZone(lat.Value, lon.Value))
                    return Error("Адрес вне зоны доставки");
                address.Street = Store.Text(body, "street");
                address.Floor = Store.Text(body, "floor");
                address.Apartment = Store.Text(body, "apartment");
                address.Intercom = Store.Text(body, "intercom");
                address.Entrance = Store.Text(body, "entrance");
                address.Latitude = Store.Text(body, "latitude");
                address.Longitude = Store.Text(body, "longitude");
                address.AddressComment = Store.Text(body, "addressComment");
                if (id == null)
                    a.Addresses.Add(address);
                return Results.Json(address);
            }
        }
        app.MapPost("/api/user/address", (Delegate)((HttpContext ctx) => SaveAddress(ctx, null)));
        app.MapPut("/api/user/address/{id:int}", (HttpContext ctx, int id) => SaveAddress(ctx, id));
        app.MapDelete("/api/user/address/{id:int}", (HttpContext ctx, int id) =>
        {
            lock (s)
                return AccountOf(ctx) is { } a ? Results.Json(new { success = a.Addresses.RemoveAll(x => x.Id == id) > 0 }) : Unauthorized();
        });

        // ---- favourites (one call toggles)
        object Favorites(Account a) => a.Favorites.Select(s.FindProduct).Select(ProductJson).ToList();
        app.MapGet("/api/user/favorites", (HttpContext ctx) => { lock (s) return AccountOf(ctx) is { } a ? Results.Json(Favorites(a)) : Unauthorized(); });
        app.MapPost("/api/user/favorites/{id:int}", (HttpContext ctx, int id) =>
        {
            lock (s)
            {
                if (AccountOf(ctx) is not { } a)
                    return Unauthorized();
                if (s.FindProduct(id) == null)
                    return Error("Product not found", 404);
                if (!a.Favorites.Remove(id))
                    a.Favorites.Add(id);
                return Results.Json(Favorites(a));
            }
        });

        // ---- cart: add takes a delta, set the new quantity (kg for weight goods)
        app.MapGet("/api/cart", (HttpContext ctx) => { lock (s) return Results.Json(CartJson(CartOf(ctx, false))); });
        async Task<IResult> ChangeCart(HttpContext ctx, int id, bool absolute)
        {
            var quantity = Store.Number(await ReadJson(ctx.Request), "quantity", "amount");
            lock (s)
            {
                if (s.FindProduct(id) is not { } p)
                    return Error("Product not found", 404);
                if (quantity == null)
                    return Error("quantity is required");
                var cart = CartOf(ctx, true);
                Store.ChangeCart(cart, p, quantity.Value, absolute);
                return Results.Json(CartJson(cart));
            }
        }
        app.MapPost("/api/cart/add/{id:int}", (HttpContext ctx, int id) => ChangeCart(ctx, id, false));
        app.MapPost("/api/cart/set/{id:int}", (HttpContext ctx, int id) => ChangeCart(ctx, id, true));
        app.MapPost("/api/cart/remove/{id:int}", (HttpContext ctx, int id) =>
        {
            lock (s)
            {
                var cart = CartOf(ctx, false);
                cart.Remove(id);
                return Results.Json(CartJson(cart));
            }
        });
        app.MapGet("/api/partner", (HttpRequest request) =>
        {
            var ids = request.Query["id[]"].Select(v => int.TryParse(v, out var i) ? i : 0).ToHashSet();
            lock (s)
                return Results.Json(s.Seed.Partners.Where(p => ids.Contains(p.PartnerId)).Select(p => new
                {
                    Id = p.PartnerId, p.Name, p.Photo, MinOrder = p.MinOrder.ToString(new CultureInfo("ru-RU")), p.PartnerTypeId
                }));
        });
        app.MapPost("/api/cart/delivery", async (HttpContext ctx) =>
        {
            var body = await ReadJson(ctx.Request);
            var (lat, lon) = (Store.Number(body, "latitude", "CityPointLatitude"), Store.Number(body, "longitude", "CityPointLongitude"));
            lock (s)
            {
                if (lat == null || lon == null || !s.InZone(lat.Value, lon.Value))
                    return Error("Адрес вне зоны доставки");
                var cart = CartOf(ctx, false);
                return Results.Json(cart.Keys.Select(id => s.PartnerOf(s.FindProduct(id))).Distinct().ToDictionary(p => p.PartnerId.ToString(), p =>
                {
                    var (price, additionalCost, realPrice) = s.Delivery(cart, p);
                    return new { Price = price, AdditionalCost = additionalCost, RealPrice = realPrice };
                }));
            }
        });

        // ---- promo codes
        app.MapPost("/api/check/coupon", async (HttpRequest request) =>
        {
            var code = Store.Text(await ReadJson(request), "code") ?? "";
            lock (s)
            {
                if (s.Seed.Promocodes.FirstOrDefault(p => string.Equals(p.Code, code.Trim(), StringComparison.OrdinalIgnoreCase)) is not { } p)
                    return Error("Промокод не найден", 404);
                return Results.Json(new { p.Code, p.Type, p.DiscountPercentage, p.PartnerTypeId, p.PartnerIds, p.Message });
            }
        });

        // ---- bank cards: the cryptogram opens a 3-D Secure check, verify3ds saves the card
        app.MapGet("/api/user/cards", (HttpContext ctx) => { lock (s) return AccountOf(ctx) is { } a ? Results.Json(a.Cards) : Unauthorized(); });
        app.MapPost("/api/user/cards", async (HttpContext ctx) =>
        {
            // "01" + first six and last four digits + expiry YYMM + key version + RSA block.
            var cryptogram = Store.Text(await ReadJson(ctx.Request), "cryptogram") ?? "";
            lock (s)
            {
                if (AccountOf(ctx) is not { } a)
                    return Unauthorized();
                var failed = Results.Json(new { IsSuccess = false, Model = new { TransactionId = 0 } });
                // In this stub only the plain prefix of the cryptogram is read, for the card type,
                // mask and expiry; the encrypted block after it is neither decrypted nor checked,
                // although a real payment processor takes the card data from that block.
                if (!Regex.IsMatch(cryptogram, "^01[0-9]{14}[0-9]{2}.+") ||
                    !DateTime.TryParseExact(cryptogram[12..16], "yyMM", CultureInfo.InvariantCulture, DateTimeStyles.None, out var expiry) ||
                    expiry.AddMonths(1) <= DateTime.UtcNow)
                    return failed;
                var (first6, last4) = (cryptogram[2..8], cryptogram[8..12]);
                var type = first6[0] == '4' ? "Visa" : first6.StartsWith("220") ? "MIR" : first6[0] == '2' || first6[..2] is "51" or "52" or "53" or "54" or "55" ? "MasterCard" : first6[0] is '5' or '6' ? "Maestro" : "None";
                var transactionId = s.NextId();
                var paReq = Store.NewSecret();
                s.PendingCards[transactionId] = new PendingCard(a.Id, type, $"{first6[..4]} {first6[4..]}** **** {last4}", paReq);
                return Results.Json(new { IsSuccess = false, Model = new { TransactionId = transactionId, AcsUrl = $"{ctx.Request.Scheme}://{ctx.Request.Host}/acs", PaReq = paReq } });
            }
        });
        app.MapPost("/acs", async (HttpRequest request) =>
        {
            var form = await request.ReadFormAsync();
            lock (s)
            {
                if (!int.TryParse(form["MD"], out var md) || !s.PendingCards.TryGetValue(md, out var pending) || pending.PaReq != form["PaReq"])
                    return Results.Content("<html><body>Операция не найдена</body></html>", "text/html; charset=utf-8", Encoding.UTF8, 400);
                // In this stub the ACS page issues PaRes at once and its onload script posts it
                // straight back to TermUrl, so the cardholder is never asked anything; a real
                // issuer's 3-D Secure page first has the cardholder confirm the payment before it
                // returns PaRes.
                pending.PaRes = Store.NewSecret();
                var term = WebUtility.HtmlEncode(form["TermUrl"].ToString());
                return Results.Content($"<html><body onload=\"document.forms[0].submit()\"><form method=\"post\" action=\"{term}\">" +
                    $"<input type=\"hidden\" name=\"PaRes\" value=\"{pending.PaRes}\"/><input type=\"hidden\" name=\"MD\" value=\"{md}\"/>" +
                    "<input type=\"submit\" value=\"Подтвердить\"/></form></body></html>", "text/html; charset=utf-8");
            }
        });
        app.MapPost("/WebFormPost/GetWebViewData", async (HttpRequest request) =>
        {
            var form = await request.ReadFormAsync();
            return Results.Content($"<html><body>{JsonSerializer.Serialize(new Dictionary<string, string> { ["PaRes"] = form["PaRes"], ["MD"] = form["MD"] })}</body></html>", "text/html; charset=utf-8");
        });
        app.MapPost("/verify3ds", async (HttpContext ctx) =>
        {
            var body = await ReadJson(ctx.Request);
            lock (s)
            {
                if (AccountOf(ctx) is not { } a)
                    return Unauthorized();
                if (!int.TryParse(Store.Text(body, "md"), out var md) || !s.PendingCards.TryGetValue(md, out var pending) ||
                    pending.AccountId != a.Id || pending.PaRes == null || pending.PaRes != Store.Text(body, "paRes"))
                    return Error("3-D Secure не пройден", 400);
                s.PendingCards.Remove(md);
                var card = new Card(s.NextId(), pending.Type, pending.Mask);
                a.Cards.Add(card);
                return Results.Json(card);
            }
        });
        app.MapDelete("/api/user/cards/{id:int}", (HttpContext ctx, int id) =>
        {
            lock (s)
                return AccountOf(ctx) is { } a ? Results.Json(new { success = a.Cards.RemoveAll(c => c.Id == id) > 0 }) : Unauthorized();
        });

        // ---- orders
        app.MapPost("/api/user/orders", async (HttpContext ctx) =>
        {
            var body = await ReadJson(ctx.Request);
            lock (s)
            {
                if (AccountOf(ctx) is not { } a)
                    return Unauthorized();
                if (a.Cart.Count == 0)
                    return Error("Корзина пуста");
                var cardId = (int)(Store.Number(body, "card_id") ?? 0);
                if (a.Cards.All(c => c.Id != cardId))
                    return Error("Карта не найдена");
                var bonus = Store.Number(body, "bonus_spend") ?? 0;
                if (bonus < 0 || bonus > a.Balance)
                    return Error("Недостаточно бонусов");
                var code = Store.Text(body, "promo_code");
                var promo = s.Seed.Promocodes.FirstOrDefault(p => string.Equals(p.Code, code?.Trim(), StringComparison.OrdinalIgnoreCase));
                if (!string.IsNullOrWhiteSpace(code) && promo == null)
                    return Error("Промокод не найден");
                var address = body.TryGetProperty("address", out var ad) ? ad : default;
                double[] coords = address.ValueKind == JsonValueKind.Object && address.TryGetProperty("coordinates", out var c) && c.ValueKind == JsonValueKind.Array && c.GetArrayLength() == 2
                    ? c.EnumerateArray().Select(x => double.TryParse(x.ToString().Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture, out var v) ? v : double.NaN).ToArray()
                    : null;
                var stock = coords != null ? s.NearestStock(coords[0], coords[1]) : null;
                if (stock == null)
                    return Error("Адрес вне зоны доставки");
                var (total, delivery, fee, lines) = s.Price(a.Cart, promo);
                var bonusSpent = Math.Min(bonus, total);
                var when = Regex.Match(Store.Text(body, "delivery_date") ?? "", @"(\d+)/(\d+) (\d+):(\d+)");
                var order = new Order
                {
                    Id = s.NextId(), AccountId = a.Id, CreatedAt = DateTime.UtcNow, TotalAmount = total - bonusSpent, DeliveryPrice = delivery, ServiceFee = fee,
                    Comment = Store.Text(body, "special_instructions"), Coords = coords, Stock = stock, Lines = lines,
                    Address = new Address { Street = Store.Text(address, "street"), Apartment = Store.Text(address, "apartment"), Floor = Store.Text(address, "floor"), Entrance = Store.Text(address, "entrance"), Intercom = Store.Text(address, "intercom") },
                    DeliveryAt = when.Success ? new DateTime(DateTime.Now.Year, int.Parse(when.Groups[2].Value), int.Parse(when.Groups[1].Value), int.Parse(when.Groups[3].Value), int.Parse(when.Groups[4].Value), 0) : DateTime.Now.AddHours(1)
                };
                s.Orders.Add(order);
                a.Balance -= bonusSpent;
                a.Cart.Clear();
                return Results.Json(new { order.Id, OrderNumber = $"F-{order.Id:D5}" }, statusCode: 201);
            }
        });
        // A delivered order has its receipt (a page of this server); each line carries the unit price it was charged at.
        object OrderJson(Order o, HttpContext ctx)
        {
            var (status, _) = s.Status(o);
            return new
            {
                o.Id, OrderNumber = $"F-{o.Id:D5}", o.CreatedAt, o.DeliveryAt, DeliveredAt = status == 6 ? o.CreatedAt.AddSeconds(5 * s.StatusStepSeconds) : default,
                o.TotalAmount, o.DeliveryPrice, o.ServiceFee, o.Comment, ReceiptUrl = status == 6 ? $"{ctx.Request.Scheme}://{ctx.Request.Host}/receipt/{o.Id}" : null,
                StatusModel = new { Id = status, DisplayName = Store.StatusNames[status] },
                Address = new { o.Address.Street, o.Address.Apartment, o.Address.Floor, o.Address.Entrance, o.Address.Intercom, Coords = o.Coords },
                CartItems = o.Lines.Select(l => new
                {
                    l.Product.Id, l.Product.Name, l.Product.WeightString, Price = Math.Round(l.TotalPrice / l.Quantity, 2), l.Product.Photo, l.Product.Details, l.Product.WeightType, l.Product.InitialWeight, l.TotalPrice, l.Quantity
                })
            };
        }
        app.MapGet("/api/v2/user/orders", (HttpContext ctx) =>
        {
            lock (s)
                return AccountOf(ctx) is { } a ? Results.Json(s.Orders.Where(o => o.AccountId == a.Id).OrderByDescending(o => o.Id).Select(o => OrderJson(o, ctx))) : Unauthorized();
        });
        app.MapGet("/api/v2/user/orders/{id:int}", (HttpContext ctx, int id) =>
        {
            lock (s)
            {
                if (AccountOf(ctx) is not { } a)
                    return Unauthorized();
                return s.Orders.FirstOrDefault(o => o.Id == id && o.AccountId == a.Id) is { } o ? Results.Json(OrderJson(o, ctx)) : Error("Order not found", 404);
            }
        });
        app.MapGet("/receipt/{id:int}", (int id) =>
        {
            lock (s)
            {
                if (s.Orders.FirstOrDefault(o => o.Id == id) is not { } o || s.Status(o).Status != 6)
                    return Results.Content("<html><body>Чек не найден</body></html>", "text/html; charset=utf-8", Encoding.UTF8, 404);
                var lines = string.Concat(o.Lines.Select(l => $"<tr><td>{WebUtility.HtmlEncode(l.Product.Name)}</td><td>{l.Quantity}</td><td>{l.TotalPrice}</td></tr>"));
                return Results.Content($"<html><body><h1>Чек F-{o.Id:D5}</h1><table>{lines}<tr><td>Доставка</td><td></td><td>{o.DeliveryPrice}</td></tr>" +
                    $"<tr><td>Сервисный сбор</td><td></td><td>{o.ServiceFee}</td></tr><tr><td>Итого</td><td></td><td>{o.TotalAmount}</td></tr></table></body></html>", "text/html; charset=utf-8");
            }
        });
        app.MapPost("/api/user/orders/{id:int}/repeat", (HttpContext ctx, int id) =>
        {
            lock (s)
            {
                if (AccountOf(ctx) is not { } a)
                    return Unauthorized();
                if (s.Orders.FirstOrDefault(o => o.Id == id && o.AccountId == a.Id) is not { } o)
                    return Error("Order not found", 404);
                foreach (var line in o.Lines)
                    Store.ChangeCart(a.Cart, line.Product, line.Quantity, false);
                return Results.Json(CartJson(a.Cart));
            }
        });
        app.MapGet("/api/order/info", (int customerId, int orderId) =>
        {
            lock (s)
            {
                if (s.Orders.FirstOrDefault(o => o.Id == orderId && o.AccountId == customerId) is not { } o)
                    return Error("Order not found", 404);
                var (status, progress) = s.Status(o);
                var courier = s.Seed.Couriers[o.Id % s.Seed.Couriers.Count];
                return Results.Json(new
                {
                    o.Id, Status = status,
                    Courier = status >= 4 ? courier : null,
                    Location = status == 5 ? new { Latitude = o.Stock.Lat + (o.Coords[0] - o.Stock.Lat) * progress, Longitude = o.Stock.Lon + (o.Coords[1] - o.Stock.Lon) * progress } : null
                });
            }
        });

        // ---- support chat
        app.MapGet("/api/chat_room/get_dialog", (HttpContext ctx) => { lock (s) return AccountOf(ctx) is { } a ? Results.Json(new { Dialog = a.Chat }) : Unauthorized(); });
        app.MapPost("/api/chat_room/send_message", async (HttpContext ctx) =>
        {
            var message = Store.Text(await ReadJson(ctx.Request), "message");
            lock (s)
            {
                if (AccountOf(ctx) is not { } a)
                    return Unauthorized();
                if (string.IsNullOrWhiteSpace(message))
                    return Results.Json(new { Data = new { Success = false } }, statusCode: 422);
                a.Chat.Add(new ChatEntry(s.NextId(), "client_message", DateTimeOffset.UtcNow.ToString("u", CultureInfo.InvariantCulture), new(), message));
                return Results.Json(new { Data = new { Success = true } });
            }
        });
        app.MapPost("/api/chat_room/send_file", async (HttpContext ctx) =>
        {
            // The one part ("file") may come without a file name, so the body is read part by part.
            byte[] bytes = null;
            if (MediaTypeHeaderValue.TryParse(ctx.Request.ContentType, out var type) && HeaderUtilities.RemoveQuotes(type.Boundary).Value is { } boundary)
            {
                var reader = new MultipartReader(boundary, ctx.Request.Body);
                for (var section = await reader.ReadNextSectionAsync(); section != null && bytes == null; section = await reader.ReadNextSectionAsync())
                {
                    using var memory = new MemoryStream();
                    await section.Body.CopyToAsync(memory);
                    bytes = memory.ToArray();
                }
            }
            lock (s)
            {
                if (AccountOf(ctx) is not { } a)
                    return Unauthorized();
                if (bytes == null || bytes.Length == 0)
                    return Results.Json(new { Data = new { Success = false } }, statusCode: 422);
                var url = $"/img/chat/{Store.NewSecret(8)}.png";
                s.Uploads[url] = bytes;
                a.Chat.Add(new ChatEntry(s.NextId(), "client_message", DateTimeOffset.UtcNow.ToString("u", CultureInfo.InvariantCulture), new() { url }, ""));
                return Results.Json(new { Data = new { Success = true, Url = url } });
            }
        });

        // ---- Yandex geosearch (GeoJSON): text is an address to look up, or "lat,lon" to name
        app.MapGet("/v1/", (string apikey, string text, int? results) =>
        {
            if (!s.Seed.YandexMapKey.Values.Contains(apikey))
                return Results.Json(new { statusCode = 403, error = "Forbidden", message = "Invalid api key" }, statusCode: 403);
            var features = new List<(string Name, string Description, string Kind, double Lat, double Lon)>();
            var all = s.Seed.Streets.Select(st => (Name: st.Name, st.Description, Kind: "street", st.Lat, st.Lon))
                .Concat(s.Seed.Streets.SelectMany(st => st.Houses.Select(h => (Name: $"{st.Name}, {h.Key}", st.Description, Kind: "house", Lat: h.Value[0], Lon: h.Value[1])))).ToList();
            var point = Regex.Match(text ?? "", @"^\s*(-?[0-9.]+)\s*,\s*(-?[0-9.]+)\s*$");
            if (point.Success)
            {
                var (lat, lon) = (double.Parse(point.Groups[1].Value, CultureInfo.InvariantCulture), double.Parse(point.Groups[2].Value, CultureInfo.InvariantCulture));
                var near = all.OrderBy(f => Store.Distance(lat, lon, f.Lat, f.Lon)).FirstOrDefault(f => Store.Distance(lat, lon, f.Lat, f.Lon) < (f.Kind == "house" ? 150 : 1000));
                if (near.Name != null)
                    features.Add(near);
            }
            else
            {
                var words = (text ?? "").ToLowerInvariant().Split(new[] { ' ', ',' }, StringSplitOptions.RemoveEmptyEntries);
                features.AddRange(all.Where(f => words.All(w => $"{f.Name} {f.Description}".ToLowerInvariant().Contains(w))).Take(results ?? 10));
            }
            return Results.Json(new
            {
                features = features.Select(f => new
                {
                    geometry = new { coordinates = new[] { f.Lon, f.Lat } },
                    properties = new { name = f.Name, description = f.Description, GeocoderMetaData = new { kind = f.Kind } }
                })
            }, new JsonSerializerOptions());
        });

        return app;
    }

    static async Task<JsonElement> ReadJson(HttpRequest request)
    {
        try
        {
            using var document = await JsonDocument.ParseAsync(request.Body);
            return document.RootElement.Clone();
        }
        catch (JsonException)
        {
            return default;
        }
    }

    /// <summary>A 16×16 PNG in a colour taken from the path: the catalogue's pictures.</summary>
    static byte[] Png(string path)
    {
        var color = SHA256.HashData(Encoding.UTF8.GetBytes(path));
        var raw = new byte[16 * (1 + 16 * 3)];
        for (var y = 0; y < 16; y++)
            for (var x = 0; x < 16; x++)
                Array.Copy(color, 0, raw, y * 49 + 1 + x * 3, 3);
        using var idat = new MemoryStream();
        using (var z = new ZLibStream(idat, CompressionLevel.Optimal, true))
            z.Write(raw);
        using var png = new MemoryStream();
        png.Write(new byte[] { 137, 80, 78, 71, 13, 10, 26, 10 });
        void Chunk(string type, byte[] data)
        {
            var typed = Encoding.ASCII.GetBytes(type).Concat(data).ToArray();
            uint crc = 0xFFFFFFFF;
            foreach (var b in typed)
            {
                crc ^= b;
                for (var k = 0; k < 8; k++)
                    crc = (crc & 1) != 0 ? (crc >> 1) ^ 0xEDB88320 : crc >> 1;
            }
            png.Write(BitConverter.GetBytes(IPAddress.HostToNetworkOrder(data.Length)));
            png.Write(typed);
            png.Write(BitConverter.GetBytes(IPAddress.HostToNetworkOrder((int)~crc)));
        }
        Chunk("IHDR", new byte[] { 0, 0, 0, 16, 0, 0, 0, 16, 8, 2, 0, 0, 0 });
        Chunk("IDAT", idat.ToArray());
        Chunk("IEND", Array.Empty<byte>());
        return png.ToArray();
    }
}

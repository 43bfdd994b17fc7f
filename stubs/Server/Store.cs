// Stand-in of the shop backend's data: the seed (catalogue, zone, stocks, promo codes, streets)
// read from seed.json, the in-memory state of accounts, carts, cards, orders and chats, and the
// rules the backend applies to them (zone check, cart steps, delivery, promo kinds, order statuses).
using System.Globalization;
using System.Security.Cryptography;
using System.Text.Json;

namespace Fenviza.Server;

public class Seed
{
    public string SignatureKey { get; set; }
    public double NewAccountBalance { get; set; }
    public Dictionary<string, string> YandexMapKey { get; set; }
    public List<double[]> Zone { get; set; }
    public List<Stock> Stocks { get; set; }
    public List<Courier> Couriers { get; set; }
    public List<Partner> Partners { get; set; }
    public List<Category> Categories { get; set; }
    public List<Product> Products { get; set; }
    public List<Banner> Banners { get; set; }
    public List<Story> Stories { get; set; }
    public List<Promocode> Promocodes { get; set; }
    public List<Street> Streets { get; set; }
}

public record Stock(int Id, string Name, double Lat, double Lon);
public record Courier(int Id, string Name);
public record WorkTime(int Day, string WorkFrom, string WorkTo);
public record Banner(string Image, string Link);
public record Slide(string Path);
public record Story(string PathPreview, List<Slide> Slides);
public record Street(string Name, string Description, double Lat, double Lon, Dictionary<string, double[]> Houses);

/// <summary>A shop or restaurant. Id is also its root category; PartnerId groups its cart lines.</summary>
public class Partner
{
    public int Id { get; set; }
    public int PartnerId { get; set; }
    public string Kind { get; set; }
    public string Name { get; set; }
    public string Photo { get; set; }
    public string LogoMobile { get; set; }
    public double MinOrder { get; set; }
    public double DeliveryPrice { get; set; }
    public double AdditionalCost { get; set; }
    public double ServiceFee { get; set; }
    public double MaxServiceFee { get; set; }
    public int PartnerTypeId { get; set; }
    public bool IsDeepTree { get; set; }
    public bool TemporarilyClosed { get; set; }
    public string CloseReason { get; set; }
    public List<WorkTime> WorkTime { get; set; }
}

public class Category
{
    public int Id { get; set; }
    public int ParentId { get; set; }
    public string Name { get; set; }
    public string Photo { get; set; }
}

public class Product
{
    public int Id { get; set; }
    public int PartnerId { get; set; }
    public int CategoryId { get; set; }
    public string Name { get; set; }
    public string WeightString { get; set; }
    public double Price { get; set; }
    public double DiscountPrice { get; set; }
    public string Photo { get; set; }
    public List<string> Photos { get; set; }
    public string Details { get; set; }
    public string Ingredients { get; set; }
    public string WeightType { get; set; }
    public int InitialWeight { get; set; }
    public bool IsNew { get; set; }

    public bool IsWeight => WeightType == "weight";
    /// <summary>Quantity step: kilograms of one InitialWeight for weight goods, else one piece.</summary>
    public double Step => IsWeight ? InitialWeight / 1000.0 : 1;
    /// <summary>The price a line is charged at: the discount price when it is set and differs.</summary>
    public double UnitPrice => DiscountPrice != 0 && DiscountPrice != Price ? DiscountPrice : Price;
}

/// <summary>Type: 0 percent off undiscounted goods, 1 an amount off the order (in
/// DiscountPercentage), 3 free delivery in the city, 4 free delivery outside it.</summary>
public class Promocode
{
    public string Code { get; set; }
    public int Type { get; set; }
    public int DiscountPercentage { get; set; }
    public int PartnerTypeId { get; set; }
    public List<int> PartnerIds { get; set; } = new();
    public string Message { get; set; }

    public bool AppliesTo(Partner partner) =>
        (PartnerTypeId == 0 || PartnerTypeId == partner.PartnerTypeId) && (PartnerIds.Count == 0 || PartnerIds.Contains(partner.PartnerId));
}

public class Address
{
    public int Id { get; set; }
    public string Street { get; set; }
    public string Floor { get; set; }
    public string Apartment { get; set; }
    public string Intercom { get; set; }
    public string Entrance { get; set; }
    public string Latitude { get; set; }
    public string Longitude { get; set; }
    public string AddressComment { get; set; }
}

public record Card(int Id, string Type, string Mask);
public record ChatEntry(int Id, string Type, string Date, List<string> Files, string Message);
public record PendingCard(int AccountId, string Type, string Mask, string PaReq) { public string PaRes { get; set; } }

public class Account
{
    public int Id { get; set; }
    public string Phone { get; set; }
    public string Name { get; set; } = "";
    public double Balance { get; set; }
    public bool DeleteRequested { get; set; }
    public List<Address> Addresses { get; } = new();
    public List<int> Favorites { get; } = new();
    public Dictionary<int, double> Cart { get; set; } = new();
    public List<Card> Cards { get; } = new();
    public List<ChatEntry> Chat { get; } = new();
}

public record OrderLine(Product Product, double Quantity, double TotalPrice);

public class Order
{
    public int Id { get; set; }
    public int AccountId { get; set; }
    public DateTime CreatedAt { get; set; }
    public DateTime DeliveryAt { get; set; }
    public double TotalAmount { get; set; }
    public double DeliveryPrice { get; set; }
    public double ServiceFee { get; set; }
    public string Comment { get; set; }
    public Address Address { get; set; }
    public double[] Coords { get; set; }
    public Stock Stock { get; set; }
    public List<OrderLine> Lines { get; set; }
}

public class Store
{
    public static readonly string[] StatusNames = { "", "Принят", "Собирается", "Собран", "Передан курьеру", "В пути", "Выполнен" };

    public Seed Seed { get; }
    public double StatusStepSeconds { get; set; } = 60;
    public Dictionary<string, string> PendingCodes { get; } = new();
    public Dictionary<string, Account> AccountsByPhone { get; } = new();
    public Dictionary<string, Account> AccountsByToken { get; } = new();
    public Dictionary<string, Dictionary<int, double>> GuestCarts { get; } = new();
    public Dictionary<int, PendingCard> PendingCards { get; } = new();
    public Dictionary<string, string> PushTokens { get; } = new();
    public Dictionary<string, byte[]> Uploads { get; } = new();
    public List<Order> Orders { get; } = new();
    int _nextId = 1;

    public Store(string seedPath)
    {
        Seed = JsonSerializer.Deserialize<Seed>(File.ReadAllText(seedPath), new JsonSerializerOptions { PropertyNameCaseInsensitive = true });
    }

    public int NextId() => _nextId++;

    public Product FindProduct(int id) => Seed.Products.FirstOrDefault(p => p.Id == id);
    public Partner PartnerOf(Product product) => Seed.Partners.First(p => p.PartnerId == product.PartnerId);

    /// <summary>A number sent as a JSON number or as a string with a dot or a comma.</summary>
    public static double? Number(JsonElement body, params string[] names)
    {
        foreach (var property in body.ValueKind == JsonValueKind.Object ? body.EnumerateObject() : Enumerable.Empty<JsonProperty>())
        {
            if (!names.Any(n => string.Equals(n, property.Name, StringComparison.OrdinalIgnoreCase)))
                continue;
            if (property.Value.ValueKind == JsonValueKind.Number)
                return property.Value.GetDouble();
            if (property.Value.ValueKind == JsonValueKind.String && double.TryParse(property.Value.GetString()?.Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture, out var value))
                return value;
        }
        return null;
    }

    public static string Text(JsonElement body, string name) =>
        body.ValueKind == JsonValueKind.Object && body.EnumerateObject().FirstOrDefault(p => string.Equals(p.Name, name, StringComparison.OrdinalIgnoreCase)) is { Value.ValueKind: JsonValueKind.String } p ? p.Value.GetString() : null;

    /// <summary>Ray casting over the seed's delivery polygon of (lat, lon) points.</summary>
    public bool InZone(double lat, double lon)
    {
        var zone = Seed.Zone;
        var inside = false;
        for (int i = 0, j = zone.Count - 1; i < zone.Count; j = i++)
        {
            if ((zone[i][1] > lon) != (zone[j][1] > lon) &&
                lat < (zone[j][0] - zone[i][0]) * (lon - zone[i][1]) / (zone[j][1] - zone[i][1]) + zone[i][0])
                inside = !inside;
        }
        return inside;
    }

    public static double Distance(double lat1, double lon1, double lat2, double lon2)
    {
        var dLat = lat1 - lat2;
        var dLon = (lon1 - lon2) * Math.Cos(lat1 * Math.PI / 180);
        return Math.Sqrt(dLat * dLat + dLon * dLon) * 111_000;
    }

    /// <summary>The stock nearest to a point of the zone; none outside it.</summary>
    public Stock NearestStock(double lat, double lon) =>
        InZone(lat, lon) ? Seed.Stocks.OrderBy(s => Distance(lat, lon, s.Lat, s.Lon)).First() : null;

    /// <summary>Adds (or, with absolute, sets) a line's quantity, kept on the product's step;
    /// a line at zero or below leaves the cart.</summary>
    public static void ChangeCart(Dictionary<int, double> cart, Product product, double quantity, bool absolute)
    {
        cart.TryGetValue(product.Id, out var current);
        var next = Math.Round((absolute ? quantity : current + quantity) / product.Step) * product.Step;
        if (next <= 0)
            cart.Remove(product.Id);
        else
            cart[product.Id] = Math.Round(next, 3);
    }

    public double Goods(Dictionary<int, double> cart, Partner partner) =>
        cart.Select(l => (Product: FindProduct(l.Key), Quantity: l.Value)).Where(l => l.Product.PartnerId == partner.PartnerId).Sum(l => l.Product.UnitPrice * l.Quantity);

    /// <summary>In-city delivery is free from the partner's minimum order on; the out-of-city
    /// surcharge is always charged. RealPrice is what the cart pays.</summary>
    public (double Price, double AdditionalCost, double RealPrice) Delivery(Dictionary<int, double> cart, Partner partner) =>
        (partner.DeliveryPrice, partner.AdditionalCost, (Goods(cart, partner) >= partner.MinOrder ? 0 : partner.DeliveryPrice) + partner.AdditionalCost);

    /// <summary>Each line carries the partner's fee; the sum is capped by MaxServiceFee (0 = no cap).</summary>
    public double ServiceFee(Dictionary<int, double> cart, Partner partner)
    {
        var fee = cart.Keys.Select(FindProduct).Where(p => p.PartnerId == partner.PartnerId).Sum(_ => partner.ServiceFee);
        return partner.MaxServiceFee != 0 && fee > partner.MaxServiceFee ? partner.MaxServiceFee : fee;
    }

    /// <summary>The order from a cart: per partner goods (percent promo on undiscounted goods),
    /// delivery less the free-delivery promos, service fee; then the fixed promo amount.</summary>
    public (double Total, double Delivery, double Fee, List<OrderLine> Lines) Price(Dictionary<int, double> cart, Promocode promo)
    {
        double total = 0, delivery = 0, fee = 0;
        var lines = new List<OrderLine>();
        foreach (var partner in cart.Keys.Select(id => PartnerOf(FindProduct(id))).Distinct())
        {
            foreach (var line in cart.Where(l => FindProduct(l.Key).PartnerId == partner.PartnerId))
            {
                var product = FindProduct(line.Key);
                var unit = promo?.Type == 0 && product.UnitPrice == product.Price ? product.Price * (100 - promo.DiscountPercentage) / 100 : product.UnitPrice;
                lines.Add(new OrderLine(product, line.Value, Math.Round(unit * line.Value, 2)));
                total += Math.Round(unit * line.Value, 2);
            }
            var (price, additional, real) = Delivery(cart, partner);
            var goods = Goods(cart, partner);
            var partnerDelivery = real
                - (promo?.Type == 3 && promo.AppliesTo(partner) && goods < partner.MinOrder ? price : 0)
                - (promo?.Type == 4 && promo.AppliesTo(partner) ? additional : 0);
            var partnerFee = ServiceFee(cart, partner);
            delivery += partnerDelivery;
            fee += partnerFee;
            total += partnerDelivery + partnerFee;
        }
        if (promo?.Type == 1)
            total = Math.Max(0, total - promo.DiscountPercentage);
        return (total, delivery, fee, lines);
    }

    /// <summary>The order moves one status a step of time: 1 accepted … 5 on the way (courier
    /// between stock and address) … 6 delivered.</summary>
    public (int Status, double Progress) Status(Order order)
    {
        var steps = (DateTime.UtcNow - order.CreatedAt).TotalSeconds / Math.Max(StatusStepSeconds, 0.001);
        var status = Math.Min(1 + (int)steps, 6);
        return (status, status == 5 ? steps - 4 : 0);
    }

    public static string NewSecret(int bytes = 16) => Convert.ToHexString(RandomNumberGenerator.GetBytes(bytes)).ToLowerInvariant();
}

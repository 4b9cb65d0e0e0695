// Stand-in for the payment and gift-card gateways that SydeTor, ElriNor and CloudGift call (a
// plain stand-in, not a bank): an HTTP listener on 127.0.0.1 that reads each SOAP request, finds
// its operation and fields, and answers the element the client expects, computed from the request.
// Card balances and loyalty points are kept per card number; activate sets, add value adds, sale
// and redeem take away and are declined past the balance, void gives back. Credit sales are
// declined for a card number that fails the Luhn check. Each entry keeps the request's TerminalID
// and ClientKey: SydeTor's reports by merchant read the ClientKey as the merchant id, and a
// terminal id of the form LOCATION-TERMINAL names its location (one without '-' is its own).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml.Linq;

namespace StandInServers
{
    public class Gateway : Listener
    {
        private const string SydeTorNs = "https://ws.sydetor.net/";
        private const string CloudGiftNs = "https://pos.giftservice.example/interface/giftcard.php";
        private static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";

        private class Entry
        {
            public string Card, Kind, Token, Auth, Invoice, Terminal, Client;
            public decimal Amount, BalanceDelta, PointsDelta;
            public bool Voided, Credit;
            public DateTime Date;
        }

        /// <summary>
        /// All balances, points, registrations, alternate numbers and entries live only in this
        /// object's memory, so a new Gateway starts with no cards and nothing outlives it, where a
        /// real gateway keeps its accounts.
        /// </summary>
        private readonly Dictionary<string, decimal> myBalances = new Dictionary<string, decimal>();
        private readonly Dictionary<string, decimal> myPoints = new Dictionary<string, decimal>();
        private readonly Dictionary<string, Dictionary<string, string>> myRegistrations = new Dictionary<string, Dictionary<string, string>>();
        private readonly List<Entry> myEntries = new List<Entry>();
        private readonly HashSet<string> myDeactivated = new HashSet<string>();
        private readonly Dictionary<string, string> myAlternates = new Dictionary<string, string>();
        private string myTerminal = "", myClient = "";
        private int myCounter;
        private int mySettledUpTo;

        public Gateway(int port) : base("http://127.0.0.1:" + port + "/")
        {
        }

        protected override void Answer(HttpListenerContext context)
        {
            string reply;
            try
            {
                XElement operation = XDocument.Load(context.Request.InputStream).Descendants(Soap + "Body").Elements().First();
                Dictionary<string, string> fields = new Dictionary<string, string>();
                fields["@member"] = operation.Elements().Select(e => e.Name.NamespaceName).FirstOrDefault() ?? "";
                foreach (XElement e in operation.Descendants().Where(d => !d.HasElements))
                    if (!fields.ContainsKey(e.Name.LocalName)) fields[e.Name.LocalName] = e.Value;
                XElement answer = Answer(operation.Name, fields);
                reply = new XDocument(new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", Soap), new XElement(Soap + "Body", answer))).ToString();
                context.Response.StatusCode = 200;
            }
            catch (Exception e)
            {
                reply = new XElement(Soap + "Envelope", new XElement(Soap + "Body", new XElement(Soap + "Fault",
                    new XElement("faultcode", "soap:Server"), new XElement("faultstring", e.Message)))).ToString();
                context.Response.StatusCode = 500;
            }
            byte[] data = Encoding.UTF8.GetBytes(reply);
            context.Response.ContentType = "text/xml; charset=utf-8";
            context.Response.OutputStream.Write(data, 0, data.Length);
            context.Response.Close();
        }

        private static string Get(Dictionary<string, string> fields, params string[] names)
        {
            foreach (string name in names)
                if (fields.ContainsKey(name) && fields[name] != "") return fields[name];
            return "";
        }

        private static decimal Money(string value)
        {
            decimal amount;
            return decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out amount) ? amount : 0;
        }

        private static string Text(decimal value)
        {
            return value.ToString("0.00", CultureInfo.InvariantCulture);
        }

        // The card number of a keyed request, or the digits before '=' in track data.
        private static string Card(Dictionary<string, string> fields)
        {
            string card = Get(fields, "cardNumber", "CardNumber");
            if (card == "")
            {
                string track = Get(fields, "trackData");
                card = new string(track.Split('=')[0].Where(char.IsDigit).ToArray());
            }
            return card;
        }

        private static bool Luhn(string card)
        {
            // The Luhn digit check on at least 12 digits is all that decides a credit sale or
            // pre-authorization here; no issuer, expiry, CVV, address or funds check is made, and
            // AvsResponse and CvResponse come back empty.
            if (card.Length < 12 || !card.All(char.IsDigit)) return false;
            int sum = 0;
            for (int i = 0; i < card.Length; i++)
            {
                int d = card[card.Length - 1 - i] - '0';
                if (i % 2 == 1) { d *= 2; if (d > 9) d -= 9; }
                sum += d;
            }
            return sum % 10 == 0;
        }

        private Entry Record(string kind, string card, decimal amount, decimal balanceDelta, decimal pointsDelta, string invoice)
        {
            // Tokens and authorization codes come from one counter, not from any issuer: the first
            // entry gets T000001 and A107919 (100000 + 7919 % 900000), the second T000002 and
            // A115838, and they start over with each new Gateway.
            myCounter++;
            Entry entry = new Entry { Kind = kind, Card = card, Amount = amount, BalanceDelta = balanceDelta, PointsDelta = pointsDelta,
                Token = "T" + myCounter.ToString("D6"), Auth = "A" + (100000 + myCounter * 7919 % 900000), Invoice = invoice,
                Terminal = myTerminal, Client = myClient, Date = DateTime.Now };
            if (balanceDelta != 0) myBalances[card] = Balance(card) + balanceDelta;
            if (pointsDelta != 0) myPoints[card] = (myPoints.ContainsKey(card) ? myPoints[card] : 0) + pointsDelta;
            myEntries.Add(entry);
            return entry;
        }

        private decimal Balance(string card)
        {
            return myBalances.ContainsKey(card) ? myBalances[card] : 0;
        }

        private Entry Find(string tokenOrAuth)
        {
            return myEntries.LastOrDefault(e => !e.Voided && (e.Token == tokenOrAuth || e.Auth == tokenOrAuth));
        }

        // Gives back what the transaction moved, and records the void itself.
        private Entry Reverse(Entry original)
        {
            if (original == null) return null;
            original.Voided = true;
            return Record("Void", original.Card, original.Amount, -original.BalanceDelta, -original.PointsDelta, original.Invoice);
        }

        // An activated card that has not been deactivated or replaced.
        private bool Active(string card)
        {
            return myBalances.ContainsKey(card) && !myDeactivated.Contains(card);
        }

        // The gift-card rules shared by the three libraries: null means declined.
        private Entry Gift(string op, string card, decimal amount, string invoice)
        {
            switch (op)
            {
                case "activate":
                    if (myBalances.ContainsKey(card)) return null;
                    return Record("Activation", card, amount, amount, 0, invoice);
                case "add":
                    if (!Active(card)) return null;
                    return Record("AddValue", card, amount, amount, 0, invoice);
                case "sale":
                    if (!Active(card) || amount > Balance(card)) return null;
                    return Record("Sale", card, amount, -amount, 0, invoice);
                case "balance":
                    if (!Active(card)) return null;
                    return Record("Balance", card, 0, 0, 0, invoice);
            }
            return null;
        }

        private XElement Answer(XName operation, Dictionary<string, string> fields)
        {
            string ns = operation.NamespaceName;
            string op = operation.LocalName;
            myTerminal = Get(fields, "TerminalID");
            myClient = Get(fields, "ClientKey");
            if (ns == SydeTorNs) return SydeTor(op, fields);
            if (ns == CloudGiftNs) return CloudGift(op, fields);
            if (ns.Contains("/Credit")) return ElriNorCredit(ns, op, fields);
            if (ns.Contains("/Giftcard")) return ElriNorGift(ns, op, fields);
            if (ns.Contains("/Reporting")) return ElriNorDetails(ns, op, fields);
            if (ns.Contains("transport")) return ElriNorTransport(ns, op, fields);
            throw new InvalidOperationException("unknown operation " + operation);
        }

        // ---- SydeTor: XmlSerializer types in https://ws.sydetor.net/
        // Transaction_Generic's TransactionType names the operation it does.
        private static readonly Dictionary<string, string> GenericKinds = new Dictionary<string, string> {
            { "Activation", "ActivateCard" }, { "AltActivation", "ActivateCard" }, { "Balance", "CardBalance" }, { "Deactivate", "DeactivateCard" },
            { "Replace", "ReplaceCard" }, { "Restaurant_Sale", "RestaurantSale" }, { "Adjust", "AdjustBalance" },
            { "Current_Day_Totals", "HostTotals" }, { "Previous_Day_Totals", "HostTotals" } };

        private string Alternate(string number)
        {
            return myAlternates.ContainsKey(number) ? myAlternates[number] : number;
        }

        private static string Location(string terminal)
        {
            return terminal.Contains("-") ? terminal.Substring(0, terminal.LastIndexOf('-')) : terminal;
        }

        private XElement SydeTor(string op, Dictionary<string, string> f)
        {
            XNamespace x = SydeTorNs;
            string card = Alternate(Get(f, "CardNumber"));
            if (op.StartsWith("Registration_"))
            {
                if (op != "Registration_Get") myRegistrations[card] = f;
                Dictionary<string, string> r = myRegistrations.ContainsKey(card) ? myRegistrations[card] : new Dictionary<string, string> { { "CardNumber", card } };
                string[] names = { "CardNumber", "Name", "Address1", "Address2", "City", "State", "Zip", "Telephone", "EmailAddress", "DateOfBirth",
                    "Misc1", "Misc2", "Misc3", "Misc4", "Misc5", "Misc6", "Misc7", "Misc8", "Misc9", "Misc10" };
                return new XElement(x + (op + "Response"), new XElement(x + (op + "Result"), names.Select(n => new XElement(x + n, Get(r, n)))));
            }
            if (op.StartsWith("Reporting_"))
            {
                string key = Get(f, "CardNumber", "TerminalID", "LocationID", "MerchantID");
                Func<Entry, string> id = op == "Reporting_ByCard" ? e => e.Card : op == "Reporting_ByTID" ? e => e.Terminal
                    : op == "Reporting_ByLID" ? (Func<Entry, string>)(e => Location(e.Terminal)) : e => e.Client;
                IEnumerable<Entry> found = key == "" ? new Entry[0] : myEntries.Where(e => id(e) == key);
                return new XElement(x + (op + "Response"), new XElement(x + (op + "Result"), new XElement(x + "Transactions",
                    found.Select(e => SydeTorResult(x + "TransactionResponse", e, "APPROVED", "")))));
            }
            string kind = op.Replace("Transaction_", "");
            if (kind == "Generic")
            {
                string code = Get(f, "TransactionType");
                if (code.EndsWith("_Totals")) f["TotalType"] = code.StartsWith("Current") ? "CurrentDay" : "PreviousDay";
                kind = GenericKinds.ContainsKey(code) ? GenericKinds[code] : code;
            }
            decimal amount = Money(Get(f, "Amount"));
            Entry entry = SydeTorTransaction(kind, card, amount, f);
            XElement result = entry == null
                ? SydeTorResult(x + (op + "Result"), new Entry { Card = card, Amount = amount, Kind = kind }, "DECLINED", "Declined")
                : SydeTorResult(x + (op + "Result"), entry, "APPROVED", "Approved");
            return new XElement(x + (op + "Response"), result);
        }

        // What each SydeTor transaction does to the cards: null means declined.
        private Entry SydeTorTransaction(string kind, string card, decimal amount, Dictionary<string, string> f)
        {
            switch (kind)
            {
                case "ActivateCard": return Gift("activate", card, amount, "");
                case "AddValue": return Gift("add", card, amount, "");
                case "Sale": return Gift("sale", card, amount, "");
                case "RestaurantSale": return Gift("sale", card, amount + Money(Get(f, "TipAmount")), "");
                case "CardBalance": return Gift("balance", card, 0, "");
                case "Void": return Reverse(Find(Get(f, "RequestAuthCode")));
                case "DeactivateCard":
                    if (!Active(card)) return null;
                    myDeactivated.Add(card);
                    return Record("Deactivate", card, 0, 0, 0, "");
                case "CashOut":
                    if (!Active(card)) return null;
                    decimal paid = Math.Min(amount, Balance(card));
                    return Record("CashOut", card, paid, -paid, 0, "");
                case "AdjustBalance":
                    return Active(card) ? Record("Adjust", card, amount, amount, 0, "") : null;
                case "ReplaceCard":
                    string old = Alternate(Get(f, "OldCard"));
                    if (!Active(old) || card == "" || myBalances.ContainsKey(card)) return null;
                    decimal moved = Balance(old);
                    myDeactivated.Add(old);
                    Record("Replace", old, moved, -moved, 0, "");
                    myBalances[card] = 0;
                    return Record("Replace", card, moved, moved, 0, "");
                case "CreateCard":
                    string created = "7777" + (myCounter + 1).ToString("D12");
                    myBalances[created] = 0;
                    return Record("CreateCard", created, amount, amount, 0, "");
                case "TieAlternateNo":
                    if (!Active(card) || Get(f, "PhoneMid") == "") return null;
                    myAlternates[Get(f, "PhoneMid")] = card;
                    return Record("TieAlternateNo", card, 0, 0, 0, "");
                case "CardlessEx":
                    if (!Active(card) || Get(f, "Telephone") == "") return null;
                    myAlternates[Get(f, "Telephone")] = card;
                    return Gift("sale", card, amount, "");
                case "Cardless":
                    return Gift("sale", Alternate(Get(f, "Telephone", "CardNumber")), amount, "");
                case "HostTotals":
                    DateTime day = DateTime.Today.AddDays(Get(f, "TotalType") == "PreviousDay" ? -1 : 0);
                    // Host totals are summed only from this Gateway's own entries for the asking
                    // terminal on the local calendar day, so they cover just what this instance
                    // has seen since it started.
                    decimal total = myEntries.Where(e => e.Terminal == myTerminal && e.Date.Date == day && !e.Voided && e.Kind != "Void").Sum(e => e.Amount);
                    return new Entry { Kind = "HostTotals", Card = "", Amount = total };
            }
            return null;
        }

        private XElement SydeTorResult(XName name, Entry e, string status, string message)
        {
            XNamespace x = SydeTorNs;
            return new XElement(name,
                new XElement(x + "AuthorizationStatus", status), new XElement(x + "AuthorizationCode", e.Auth ?? ""),
                new XElement(x + "AuthorizationMessage", message), new XElement(x + "AuthorizationAmount", Text(e.Amount)),
                new XElement(x + "AuthorizationBalance", Text(Balance(e.Card ?? ""))), new XElement(x + "AccountNumber", e.Card ?? ""),
                new XElement(x + "CardType", "GIFT"), new XElement(x + "TranCode", e.Kind ?? ""),
                new XElement(x + "InvoiceNumber", e.Invoice ?? ""), new XElement(x + "ReferenceNumber", e.Token ?? ""));
        }

        // ---- CloudGift: wrapped XmlSerializer messages, unqualified members
        private XElement CloudGift(string op, Dictionary<string, string> f)
        {
            string card = Get(f, "CardNumber");
            decimal amount = Money(Get(f, "Amount"));
            Entry entry = null;
            if (op == "ActivateCard") entry = Gift("activate", card, amount, "");
            else if (op == "AddValue") entry = Gift("add", card, amount, "");
            else if (op == "UseValue") entry = Gift("sale", card, amount, "");
            else if (op == "CardBalance") entry = Gift("balance", card, 0, "");
            else if (op.StartsWith("Void"))
            {
                string kind = op == "VoidActivation" ? "Activation" : op == "VoidAddValue" ? "AddValue" : "Sale";
                Entry original = Find(Get(f, "AuthorizationCode"));
                entry = original != null && original.Kind == kind ? Reverse(original) : null;
            }
            // The result member goes in the namespace the client put its request member in.
            XNamespace x = CloudGiftNs;
            XNamespace member = f["@member"];
            return new XElement(x + (op + "Response"), new XElement(member + "return",
                new XElement("AuthorizationStatus", entry == null ? "DECLINED" : "APPROVED"),
                new XElement("AuthorizationCode", entry == null ? "" : entry.Auth),
                new XElement("ErrorMessage", entry == null ? "Declined" : ""),
                new XElement("AuthorizationAmount", Text(amount)),
                new XElement("Balance", Text(Balance(card != "" ? card : entry == null ? "" : entry.Card))),
                new XElement("AccountNumber", card != "" ? card : entry == null ? "" : entry.Card)));
        }

        // DataContract members without Order are read in ordinal order of their names.
        private static XElement Contract(XNamespace x, string name, Dictionary<string, string> values)
        {
            return new XElement(x + name, values.Where(v => v.Value != null).OrderBy(v => v.Key, StringComparer.Ordinal).Select(v => new XElement(x + v.Key, v.Value)));
        }

        // ---- ElriNor credit: CreditResponse4, SignatureResponse4, BatchResponse4
        private XElement ElriNorCredit(XNamespace x, string op, Dictionary<string, string> f)
        {
            string card = Card(f);
            decimal amount = Money(Get(f, "amount", "overrideAmount", "tipAmount"));
            string invoice = Get(f, "invoiceNumber");
            Dictionary<string, string> r;
            if (op == "SettleBatch")
            {
                // Settlement here always answers SUCCESS and takes in every unvoided credit entry
                // recorded since the last settle, whatever its terminal or merchant.
                List<Entry> batch = myEntries.Skip(mySettledUpTo).Where(e => !e.Voided && e.BalanceDelta == 0 && (e.Kind == "Sale" || e.Kind == "PostAuthorization" || e.Kind == "Refund")).ToList();
                mySettledUpTo = myEntries.Count;
                r = new Dictionary<string, string> { { "BatchStatus", "SUCCESS" }, { "TransactionCount", batch.Count.ToString() },
                    { "BatchAmount", Text(batch.Sum(e => e.Kind == "Refund" ? -e.Amount : e.Amount)) }, { "ErrorMessage", "" } };
            }
            else if (op.StartsWith("CaptureSignature"))
            {
                Entry original = Find(Get(f, "token"));
                r = new Dictionary<string, string> { { "Status", original != null && Get(f, "imageData") != "" ? "SUCCESS" : "FAILED" }, { "Token", Get(f, "token") }, { "ErrorMessage", "" } };
            }
            else
            {
                Entry entry = null;
                Entry original = Find(Get(f, "token"));
                string kind = op.Replace("Keyed", "").Replace("Level2", "").Replace("Debit", "").Replace("Force", "");
                if (kind == "Sale" || kind == "PreAuthorization")
                {
                    if (Luhn(card)) entry = Record(kind, card, amount, 0, 0, invoice);
                }
                else if (original != null && (kind == "Void" || kind == "VoidPreAuthorization"))
                {
                    entry = Reverse(original);
                }
                else if (original != null && (kind == "PostAuthorization" || kind == "Refund" || kind == "RepeatSale" || kind == "ApplyTip"))
                {
                    if (kind == "PostAuthorization") original.Voided = true;
                    entry = Record(kind == "RepeatSale" ? "Sale" : kind, original.Card, amount != 0 ? amount : original.Amount, 0, 0, invoice);
                }
                if (entry != null) entry.Credit = true;
                r = new Dictionary<string, string> {
                    { "ApprovalStatus", entry == null ? "DECLINED" : "APPROVED" }, { "AuthorizationCode", entry == null ? "" : entry.Auth },
                    { "Token", entry == null ? "" : entry.Token }, { "Amount", Text(entry == null ? amount : entry.Amount) },
                    { "AccountNumber", Mask(entry == null ? card : entry.Card) }, { "CardHolder", Get(f, "cardholder") }, { "CardType", Brand(entry == null ? card : entry.Card) },
                    { "EntryMode", Get(f, "trackData") != "" ? "SWIPE" : "MANUAL" }, { "ErrorMessage", entry == null ? "DECLINED" : "" },
                    { "InvoiceNumber", invoice }, { "TransactionDate", DateTime.Now.ToString("s") }, { "TransactionType", entry == null ? kind : entry.Kind },
                    { "AvsResponse", "" }, { "CvResponse", "" }, { "ExtraData", "" } };
            }
            return new XElement(x + (op + "Response"), Contract(x, op + "Result", r));
        }

        private static string Brand(string card)
        {
            if (card.StartsWith("4")) return "VISA";
            if (card.StartsWith("34") || card.StartsWith("37")) return "AMEX";
            if (new[] { "51", "52", "53", "54", "55", "2" }.Any(card.StartsWith)) return "MASTERCARD";
            if (card.StartsWith("6")) return "DISCOVER";
            return "OTHER";
        }

        private static string Mask(string card)
        {
            return card.Length > 4 ? new string('*', card.Length - 4) + card.Substring(card.Length - 4) : card;
        }

        // ---- ElriNor gift and loyalty: GiftResponse4, GiftLoyaltyResponse4, GiftSummary4
        private XElement ElriNorGift(XNamespace x, string op, Dictionary<string, string> f)
        {
            string card = Card(f);
            decimal amount = Money(Get(f, "amount"));
            string invoice = Get(f, "invoiceNumber");
            string kind = op.Replace("Keyed", "");
            if (kind == "RetrieveTransactions")
            {
                Dictionary<string, string> s = new Dictionary<string, string> { { "ApprovalStatus", "APPROVED" }, { "TransactionDate", DateTime.Now.ToString("s") }, { "TransactionType", "0" } };
                foreach (var group in new[] { new[] { "Activation", "ActivationsPurchase" }, new[] { "AddValue", "AddValues" }, new[] { "Sale", "Redemptions" },
                    new[] { "AddPoints", "AddPoints" }, new[] { "RedeemPoints", "Points" }, new[] { "Void", "Voids" }, new[] { "TransferBalance", "BalanceTransfer" }, new[] { "ApplyTip", "Tips" } })
                {
                    List<Entry> list = myEntries.Where(e => !e.Credit && e.Kind == group[0]).ToList();
                    s[group[1] + "Count"] = list.Count.ToString();
                    s[group[1] + "Total"] = Text(list.Sum(e => e.Amount));
                }
                return new XElement(x + (op + "Response"), Contract(x, op + "Result", s));
            }
            Entry entry = null;
            bool loyalty = kind == "AddPoints" || kind == "RedeemPoints";
            if (kind == "ActivateCard") entry = Gift("activate", card, amount, invoice);
            else if (kind == "AddValue") entry = Gift("add", card, amount, invoice);
            else if (kind == "Sale") entry = Gift("sale", card, amount, invoice);
            else if (kind == "ForceSale") entry = myBalances.ContainsKey(card) ? Record("Sale", card, amount, -amount, 0, invoice) : null;
            else if (kind == "BalanceInquiry") entry = Gift("balance", card, 0, invoice);
            else if (kind == "AddPoints") entry = Record("AddPoints", card, amount, 0, amount, invoice);
            else if (kind == "RedeemPoints")
                entry = myPoints.ContainsKey(card) && myPoints[card] >= amount ? Record("RedeemPoints", card, amount, 0, -amount, invoice) : null;
            else if (kind == "VoidSale") entry = Reverse(Find(Get(f, "token")));
            else if (kind == "ApplyTip")
            {
                Entry original = Find(Get(f, "token"));
                entry = original != null && amount <= Balance(original.Card) ? Record("ApplyTip", original.Card, amount, -amount, 0, invoice) : null;
            }
            else if (kind == "TransferBalance")
            {
                string source = Get(f, "sourceCardNumber"), target = Get(f, "recipientCardNumber");
                if (myBalances.ContainsKey(source) && myBalances.ContainsKey(target))
                {
                    decimal moved = Balance(source);
                    Record("TransferBalance", source, moved, -moved, 0, invoice);
                    entry = Record("TransferBalance", target, moved, moved, 0, invoice);
                }
            }
            string shown = entry == null ? card : entry.Card;
            Dictionary<string, string> r = new Dictionary<string, string> {
                { "ApprovalStatus", entry == null ? "DECLINED" : "APPROVED" }, { "AuthorizationCode", entry == null ? "" : entry.Auth },
                { "Token", entry == null ? "" : entry.Token }, { "Amount", Text(entry == null ? amount : entry.Amount) }, { "CardNumber", shown },
                { "CardBalance", Text(loyalty ? (myPoints.ContainsKey(shown) ? myPoints[shown] : 0) : Balance(shown)) },
                { "ErrorMessage", entry == null ? "DECLINED" : "" }, { "ExtraData", Get(f, "extraData") }, { "InvoiceNumber", invoice },
                { "TransactionDate", DateTime.Now.ToString("s") }, { "TransactionType", entry == null ? kind : entry.Kind } };
            return new XElement(x + (op + "Response"), Contract(x, op + "Result", r));
        }

        // ---- ElriNor transport: CreateTransaction gives a TransportResponse with a new key
        private XElement ElriNorTransport(XNamespace x, string op, Dictionary<string, string> f)
        {
            Entry entry = Record("Transport", "", Money(Get(f, "Amount")), 0, 0, Get(f, "OrderNumber"));
            // The transport key is random and kept only in this Gateway's entries, so
            // DetailsByTransportKey finds it only while the same instance runs.
            entry.Token = "K" + Guid.NewGuid().ToString("N").Substring(0, 12).ToUpper();
            return new XElement(x + (op + "Response"), new XElement(x + (op + "Result"),
                new XElement(x + "TransportKey", entry.Token), new XElement(x + "ValidationKey", entry.Auth)));
        }

        // ---- ElriNor details: DetailsByTransportKey gives a TransactionResult
        private XElement ElriNorDetails(XNamespace x, string op, Dictionary<string, string> f)
        {
            Entry entry = myEntries.LastOrDefault(e => e.Kind == "Transport" && e.Token == Get(f, "TransportKey"));
            XElement result = entry == null
                ? new XElement(x + (op + "Result"), new XElement(x + "Status", "FAILED"), new XElement(x + "ErrorMessage", "Unknown transport key"))
                : new XElement(x + (op + "Result"), new XElement(x + "Status", "APPROVED"), new XElement(x + "ErrorMessage", ""),
                    new XElement(x + "TransactionType", "SALE"), new XElement(x + "Token", entry.Token), new XElement(x + "AuthorizationCode", entry.Auth),
                    new XElement(x + "InvoiceNumber", entry.Invoice ?? ""),
                    new XElement(x + "AmountDetails", new XElement(x + "AmountApproved", Text(entry.Amount)), new XElement(x + "AmountCharged", Text(entry.Amount))));
            return new XElement(x + (op + "Response"), result);
        }
    }
}

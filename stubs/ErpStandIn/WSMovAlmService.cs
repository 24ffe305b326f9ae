/*
 * Stand-in for the ERP's SOAP service, codeunit WSMovAlm (a host program, not rebuilt): an HTTP
 * endpoint on the loopback that answers DiarioSalida, the one operation the site calls. It accepts
 * a line only when the order has that item in the stand-in database and the quantity is a number,
 * records it in [GD Components, S_A_ de C_V_$Item Journal Line], and answers true; otherwise it
 * answers a SOAP fault with a plain message.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml.Linq;
using Mono.Data.Sqlite;

namespace ErpStandIn
{
    /// <summary>
    /// Requests are accepted on one background thread, and each is served on the thread pool. The
    /// shared SQLite connection is locked, so the order check and the journal insert run together.
    /// Any failure becomes a SOAP fault with status 500 and faultcode soap:Client; this includes a
    /// malformed envelope, an empty Body, a bad quantity or an unknown order line. Fields missing
    /// from the request are read as empty strings.
    /// </summary>
    public class WSMovAlmService
    {
        private static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        private static readonly XNamespace Codeunit = "urn:microsoft-dynamics-schemas/codeunit/WSMovAlm";
        private readonly SqliteConnection db;

        public WSMovAlmService(SqliteConnection db)
        {
            this.db = db;
        }

        public void Start(int port)
        {
            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            new Thread(() =>
            {
                while (true)
                {
                    HttpListenerContext context = listener.GetContext();
                    ThreadPool.QueueUserWorkItem(_ => Serve(context));
                }
            }) { IsBackground = true }.Start();
        }

        private void Serve(HttpListenerContext context)
        {
            XElement answer;
            try
            {
                XElement operation = XDocument.Load(context.Request.InputStream).Descendants(Soap + "Body").Elements().First();
                if (operation.Name != Codeunit + "DiarioSalida")
                {
                    throw new InvalidOperationException("Operacion no disponible en este servicio");
                }
                Func<string, string> field = name => (string)operation.Element(Codeunit + name) ?? "";
                DiarioSalida(field("prodOrdNo"), field("noPrd"), field("qty1"), field("noLot"), field("entryLabel"), field("physicalLocation"));
                answer = new XElement(Codeunit + "DiarioSalida_Result", new XElement(Codeunit + "return_value", true));
            }
            catch (Exception ex)
            {
                context.Response.StatusCode = 500;
                answer = new XElement(Soap + "Fault", new XElement("faultcode", "soap:Client"), new XElement("faultstring", ex.Message));
            }
            var envelope = new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", Soap), new XElement(Soap + "Body", answer));
            byte[] body = Encoding.UTF8.GetBytes(envelope.ToString(SaveOptions.DisableFormatting));
            context.Response.ContentType = "text/xml; charset=utf-8";
            context.Response.OutputStream.Write(body, 0, body.Length);
            context.Response.Close();
        }

        private void DiarioSalida(string prodOrdNo, string noPrd, string qty1, string noLot, string entryLabel, string physicalLocation)
        {
            decimal quantity;
            if (!decimal.TryParse(qty1, NumberStyles.Number, CultureInfo.InvariantCulture, out quantity))
            {
                throw new InvalidDataException("La cantidad '" + qty1 + "' no es un numero");
            }
            lock (db)
            {
                using (var check = new SqliteCommand("select count(*) from [GD Components, S_A_ de C_V_$Prod_ Order Line] where [Prod_ Order No_] = @order and [Item No_] = @item", db))
                {
                    check.Parameters.AddWithValue("@order", prodOrdNo);
                    check.Parameters.AddWithValue("@item", noPrd);
                    if (Convert.ToInt64(check.ExecuteScalar()) == 0)
                    {
                        throw new InvalidDataException("La orden '" + prodOrdNo + "' no tiene el producto '" + noPrd + "'");
                    }
                }
                using (var insert = new SqliteCommand("insert into [GD Components, S_A_ de C_V_$Item Journal Line] ([Prod_ Order No_], [Item No_], [Quantity], [Lot No_], [Entry Label], [Reason Code]) values (@order, @item, @quantity, @lot, @label, @reason)", db))
                {
                    insert.Parameters.AddWithValue("@order", prodOrdNo);
                    insert.Parameters.AddWithValue("@item", noPrd);
                    insert.Parameters.AddWithValue("@quantity", (double)quantity);
                    insert.Parameters.AddWithValue("@lot", noLot);
                    insert.Parameters.AddWithValue("@label", entryLabel);
                    insert.Parameters.AddWithValue("@reason", physicalLocation);
                    insert.ExecuteNonQuery();
                }
            }
        }
    }
}

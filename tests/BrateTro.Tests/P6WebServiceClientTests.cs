/*
 * Runs the generated ActivityPortTypeClient against an HttpListener on a free loopback port that
 * answers exactly one request. A background task captures the SOAP request body and replies with a
 * fixed ReadActivitiesResponse. The client call adds the WS-Security login header and the database
 * instance header inside an OperationContextScope. After the server task ends, the test checks
 * both the activities the client parsed and the elements it sent.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using BrateTro.Models;
using BrateTro.p6ws;
using BrateTro.p6ws.activities;
using Xunit;

namespace BrateTro.Tests
{
    /// <summary>
    /// The SOAP client of the P6 web services import, against a server on this machine that
    /// answers one call.
    /// </summary>
    public class P6WebServiceClientTests
    {
        /// <summary>
        /// The first activity has dates, a nil ActualStartDate and IsCritical. The second has only
        /// Id, Name and ObjectId, so its optional fields must come back null.
        /// </summary>
        private const string Reply = @"<s:Envelope xmlns:s=""http://schemas.xmlsoap.org/soap/envelope/"" xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance""><s:Body>
<ReadActivitiesResponse xmlns=""http://xmlns.oracle.com/Primavera/P6/WS/Activity/V1"">
<Activity><ActualStartDate xsi:nil=""true""/><EarlyFinishDate>2024-04-10T17:00:00</EarlyFinishDate><EarlyStartDate>2024-03-01T08:00:00</EarlyStartDate><Id>A1000</Id><IsCritical>true</IsCritical><Name>Earthworks</Name><ObjectId>4711</ObjectId></Activity>
<Activity><Id>A1010</Id><Name>Drainage</Name><ObjectId>4712</ObjectId></Activity>
</ReadActivitiesResponse></s:Body></s:Envelope>";

        [Fact]
        public void ReadActivitiesSendsTheLoginHeadersAndReadsTheActivities()
        {
            // Port 0 lets the OS pick a free port. The listener is stopped at once so that
            // HttpListener can bind the same port, and HttpListener prefixes must end with a
            // slash.
            var port = new TcpListener(IPAddress.Loopback, 0);
            port.Start();
            string address = $"http://127.0.0.1:{((IPEndPoint)port.LocalEndpoint).Port}/p6ws/services/";
            port.Stop();

            using (var server = new HttpListener())
            {
                server.Prefixes.Add(address);
                server.Start();
                string request = null;
                // GetContext blocks until a request arrives, so the server runs on another task
                // while the client call blocks this thread.
                var answer = System.Threading.Tasks.Task.Run(() =>
                {
                    HttpListenerContext context = server.GetContext();
                    request = new StreamReader(context.Request.InputStream).ReadToEnd();
                    byte[] body = Encoding.UTF8.GetBytes(Reply);
                    context.Response.ContentType = "text/xml; charset=utf-8";
                    context.Response.OutputStream.Write(body, 0, body.Length);
                    context.Response.Close();
                });

                var client = new ActivityPortTypeClient(new BasicHttpBinding(), new EndpointAddress(address + "ActivityService"));
                Activity[] activities;
                // Headers added to OperationContext.Current apply only to calls made on this
                // channel while the scope is open.
                using (new OperationContextScope(client.InnerChannel))
                {
                    // The '<' in the password checks that the value is escaped when sent and
                    // parses back unchanged below.
                    OperationContext.Current.OutgoingMessageHeaders.Add(new SoapSecurityHeader(new P6WSCreds() { UserName = "planner", Password = "p<w" }));
                    OperationContext.Current.OutgoingMessageHeaders.Add(new SoapDatabaseInstanceId(3));
                    activities = client.ReadActivities(new ReadActivities() { Filter = "ProjectObjectId = 12", Field = new[] { ActivityFieldType.Id, ActivityFieldType.Name } });
                }
                // Waiting makes the captured request visible here and rethrows any failure on the
                // server side.
                answer.Wait();

                Assert.Equal(2, activities.Length);
                Assert.Equal("A1000", activities[0].Id);
                Assert.Equal(4711, activities[0].ObjectId);
                Assert.Equal(new DateTime(2024, 3, 1, 8, 0, 0), activities[0].EarlyStartDate);
                Assert.Null(activities[0].ActualStartDate);
                Assert.True(activities[0].IsCritical);
                Assert.Null(activities[1].IsCritical);

                XDocument sent = XDocument.Parse(request);
                XNamespace wsse = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd";
                Assert.Equal("planner", (string)sent.Root.Descendants(wsse + "Username").Single());
                Assert.Equal("p<w", (string)sent.Root.Descendants(wsse + "Password").Single());
                Assert.Equal("3", (string)sent.Root.Descendants(XName.Get("DatabaseInstanceId", "http://xmlns.oracle.com/Primavera/P6/WS/Authentication/V1")).Single());
                XNamespace act = "http://xmlns.oracle.com/Primavera/P6/WS/Activity/V1";
                Assert.Equal("ProjectObjectId = 12", (string)sent.Root.Descendants(act + "Filter").Single());
                Assert.Equal(new[] { "Id", "Name" }, sent.Root.Descendants(act + "Field").Select(f => f.Value));
            }
        }
    }
}

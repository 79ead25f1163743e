/*
 * Runs the API client against an AllarenServer.exe process that each test starts for itself: xUnit
 * builds a new ApiTests per test, so the constructor picks a free port, starts the server there
 * and points a Service at it, and Dispose stops it. The tests reach the server through the public,
 * secure and user contexts. They check that a refused token leads to a fresh login, that an
 * endpoint which never answers ends in a Timeout status, and that server-side errors arrive as
 * AllarenApiException carrying the server's message.
 */
using System;
using System.Diagnostics;
using System.Linq;
using Allaren.API;
using Allaren.API.DTO;
using Allaren.API.DTO.Pracownicy.Przypominacz;
using Allaren.Data.Integration;
using Xunit;

namespace Allaren.Tests
{
    public class ApiTests : IDisposable
    {
        readonly Process m_server;
        readonly Service m_service;

        public ApiTests()
        {
            GarveNia.Services.StarterPlatform.EnsureInitialized();
            int port = TestPlatform.FreePort();
            m_server = TestPlatform.StartStandIn("AllarenServer.exe", port, port.ToString());
            m_service = new Service("http://127.0.0.1:" + port);
        }

        public void Dispose() => TestPlatform.Stop(m_server);

        AllarenUserContext UserContext() => m_service.CreateAllarenContext(new AllarenCredentials("apiuser", "apipw", "jan", "jan1"));

        [Fact]
        public void PublicSecureAndUserContexts_CallTheServer()
        {
            Assert.Equal("hej", m_service.PublicContext.Test.Echo("hej"));

            var secure = m_service.CreateSecureContext(new SecureCredentials("apiuser", "apipw", null, null, null, null));
            Assert.Equal("2019-07-03 18:00", secure.DB.Wersja());

            var user = UserContext();
            Assert.Equal("abc", user.Test.Echo("abc"));
            var created = user.PracownicyPrzypominacz.Dodaj(new PrzypomnienieNoweDTO { Opis = "Zadzwonić do klienta", DataCzasPrzypomnienia = DateTime.Today });
            var list = user.PracownicyPrzypominacz.Lista(new PrzypomnienieZapytanieDTO());
            // Single() also checks that the list holds exactly one record, which holds because
            // each test gets its own server where only the reminder just added exists.
            Assert.Equal(created.ID, list.Rekordy.Single().ID);
            Assert.Equal("Zadzwonić do klienta", list.Rekordy.Single().Opis);
        }

        [Fact]
        public void RefusedToken_LogsInAgainAndRetriesOnce()
        {
            var user = UserContext();
            user.Test.Echo("przed");
            // The server forgets the token; the context still holds it as valid.
            user.Autoryzacja.WylogujUzytkownikaAllaren();
            // Passes only if the call refused for the forgotten token logs in again with the
            // stored credentials and repeats itself.
            Assert.Equal("po", user.Test.Echo("po"));
        }

        [Fact]
        public void CallerTimeout_EndsInTimeoutStatus()
        {
            // Connections wait in the listener's backlog: nothing ever answers.
            var listener = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            listener.Start();
            try
            {
                var silent = new Service("http://127.0.0.1:" + ((System.Net.IPEndPoint)listener.LocalEndpoint).Port);
                var watch = Stopwatch.StartNew();
                // The listener takes the connection but never replies, so with a 1000 wait the
                // caller has to give up on its own; the check below bounds how long that took.
                using (var caller = new AllarenApiCaller<string>(() => silent.PublicContext.Test.Echo("hej"), 1000))
                    Assert.Equal(AllarenApiExceptionStatus.Timeout, Assert.Throws<AllarenApiException>(() => caller.Execute()).Status);
                Assert.True(watch.Elapsed.TotalSeconds < 20, watch.Elapsed.ToString());
            }
            finally
            {
                listener.Stop();
            }
        }

        [Fact]
        public void ServerErrors_BecomeAllarenApiExceptionWithTheServerMessage()
        {
            var user = UserContext();
            // A description of a single space is refused by the server, and the client sees status
            // Internal with the server's text as Message.
            var error = Assert.Throws<AllarenApiException>(() => user.PracownicyPrzypominacz.Dodaj(new PrzypomnienieNoweDTO { Opis = " " }));
            Assert.Equal(AllarenApiExceptionStatus.Internal, error.Status);
            Assert.Equal("Opis przypomnienia nie może być pusty.", error.Message);
        }
    }
}

/*
 * Tests for the Allaren client library: the API manager and its contexts, token fetching and
 * decryption, and change notifications from a repository. The server tests go through WithServer,
 * which starts a server process on a free port, initializes the platform, runs the test body with
 * the port and stops the process afterwards. The token test starts its own process fed a temporary
 * token file. The repository test uses a dictionary-backed repository whose Upsert and Delete
 * raise OnDataChanged, so table, entity and filtered listeners can be checked against one sequence
 * of calls.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using Allaren.API.DTO;
using Allaren.API.DTO.Pracownicy.Przypominacz;
using Allaren.Data;
using Allaren.Data.Integration;
using Allaren.Data.Repositories;
using Allaren.Lite.Entities;
using Xunit;

namespace Allaren.Tests
{
    public class PlatformTests
    {
        /// <summary>Runs the test against a stand-in Allaren server of its own.</summary>
        private static void WithServer(Action<int> test)
        {
            int port = TestPlatform.FreePort();
            var server = TestPlatform.StartStandIn("AllarenServer.exe", port, port.ToString());
            try
            {
                // Initialization is inside the try, so the server is stopped even when
                // initialization throws.
                GarveNia.Services.StarterPlatform.EnsureInitialized();
                test(port);
            }
            finally
            {
                // Stopping in finally keeps a failed assertion from leaving the process running
                // and the port taken.
                TestPlatform.Stop(server);
            }
        }

        [Fact]
        public void ApiManager_BuildsTheThreeContexts_AndLogsInAsTheAllarenUser() => WithServer(port =>
        {
            // Arguments go host, port, API user and password, then the Allaren user and password
            // that AllarenUserContext logs in with.
            var manager = new AllarenApiManager("127.0.0.1", port, "apiuser", "apipw", "jan", "jan1");

            Assert.Equal("hej", manager.PublicContext.Test.Echo("hej"));
            // The second test expects this same level, AllarenApiVersion.Version20190703.
            Assert.Equal("2019-07-03 18:00", manager.SecureContext.DB.Wersja());
            manager.AllarenUserContext.PracownicyPrzypominacz.Dodaj(new PrzypomnienieNoweDTO { Opis = "Zadzwonić", DataCzasPrzypomnienia = DateTime.Today });
            // A reminder with no recipient goes to the employee logged in: jan is employee 1.
            Assert.Equal(1, manager.AllarenUserContext.PracownicyPrzypominacz.Lista(new PrzypomnienieZapytanieDTO()).Rekordy.Single().OdbiorcaPracownikID);
            var wrongPassword = new AllarenApiManager("127.0.0.1", port, "apiuser", "apipw", "jan", "zle");
            // The bad password fails only at the first call, not in the constructor, and surfaces
            // as status Internal.
            Assert.Equal(AllarenApiExceptionStatus.Internal, Assert.Throws<AllarenApiException>(() => wrongPassword.AllarenUserContext.Test.Echo("hej")).Status);
        });

        [Fact]
        public void ApiManager_ReadsTheServersApiVersion_ForTheKnownVersionLevels() => WithServer(port =>
        {
            // The host carries a scheme here but not in the first test; both forms reach the same
            // server.
            var manager = new AllarenApiManager("http://127.0.0.1", port, "apiuser", "apipw", "anna", "anna1");

            Assert.Equal(AllarenApiVersion.Version20190703, manager.ApiVersion);
            // Version levels compare by order, so a later level is greater.
            Assert.True(manager.ApiVersion > AllarenApiVersion.Version20190418);
        });

        [Fact]
        public void TokenManager_FetchesTokenFromTokenService_AndDecryptsItsProfile()
        {
            var tokens = Path.GetTempFileName();
            // One pipe-separated record: the token key, then the fields asserted below in order,
            // so "42" becomes UserId 42 and "tajne" is both the decryption password and
            // AllarenUserPassword.
            File.WriteAllText(tokens, "K7Q2M9X4A|9f3c1d|Firma Testowa|42|Jan Kowalski|http://127.0.0.1:5446|apiuser|apipw|jkowalski|tajne\n");
            int port = TestPlatform.FreePort();
            var server = TestPlatform.StartStandIn("TokenService.exe", port, port.ToString(), tokens);
            try
            {
                // The address is static, so it holds for every later GetTokenData call.
                AllarenTokenManager.TokenServiceAddress = $"http://127.0.0.1:{port}/Token/";
                var token = AllarenTokenManager.GetTokenData("K7Q2M9X4A");

                Assert.Equal(("9f3c1d", "Firma Testowa", 42, "Jan Kowalski"), (token.AllarenDatabaseHash, token.CompanyName, token.UserId, token.UserFullName));
                // A wrong password returns false instead of throwing; the connection fields are
                // checked only after the right one.
                Assert.False(token.Decrypt("zle haslo"));
                Assert.True(token.Decrypt("tajne"));
                Assert.Equal(("http://127.0.0.1", 5446, "apiuser", "apipw", "jkowalski", "tajne"),
                    (token.Url, token.Port, token.ApiUserName, token.ApiUserPassword, token.AllarenUserName, token.AllarenUserPassword));
                // A key missing from the token file fails with a WebException.
                Assert.Throws<WebException>(() => AllarenTokenManager.GetTokenData("NIEZNANY1"));
            }
            finally
            {
                TestPlatform.Stop(server);
            }
        }

        public class Towar : LogicEntity, ILogicEntity
        {
            public int? Id { get; set; }
            public override TypDanychRekordu GetDataType() => TypDanychRekordu.Towar;
        }

        /// <summary>A repository kept in memory that reports its changes, as the database repositories do.</summary>
        private class TowaryRepository : Repository<Towar>
        {
            private readonly Dictionary<int, Towar> m_items = new Dictionary<int, Towar>();

            /// <summary>
            /// A missing key gives null, so Get(1) after deleting a returns null; key[0] must be an
            /// int.
            /// </summary>
            public override Towar Get(params object[] key) => m_items.TryGetValue((int)key[0], out var towar) ? towar : null;

            public override int Upsert(IEnumerable<Towar> entities)
            {
                var list = entities.ToList();
                foreach (var towar in list)
                    m_items[towar.Id ?? (towar.Id = m_items.Count + 1).Value] = towar;
                // Each Upsert call raises one event carrying the whole batch.
                OnDataChanged(DbChangesType.Insert | DbChangesType.Update, list);
                return list.Count;
            }

            public override bool Delete(Towar entity)
            {
                // A key that is absent returns false and raises no event.
                if (!m_items.Remove(entity.Id.Value))
                    return false;
                OnDataChanged(DbChangesType.Delete, entity);
                return true;
            }
        }

        [Fact]
        public void Repository_ReportsItsChangesToTableAndEntityListeners()
        {
            var repository = new TowaryRepository();
            Towar a = new Towar(), b = new Towar();
            var tableChanges = new List<DbChangesEventArgs>();
            var entityChanges = new List<DbChangesEventArgs>();
            var tableListener = DbChangesListener.CreateTableChangesListener<Towar>();
            var entityListener = DbChangesListener.CreateEntityChangesListener(b);
            var deleteChanges = new List<DbChangesEventArgs>();
            var deleteListener = DbChangesListener.CreateTableChangesListener<Towar>();
            deleteListener.ListeningChangesType = DbChangesType.Delete;
            tableListener.Changed += (s, e) => tableChanges.Add(e);
            entityListener.Changed += (s, e) => entityChanges.Add(e);
            deleteListener.Changed += (s, e) => deleteChanges.Add(e);

            repository.Upsert(a);
            repository.Upsert(b);
            Assert.True(repository.Delete(a.Id));
            // Disposing here drops b's listener before b's second upsert, so entityChanges keeps
            // only the first event.
            entityListener.Dispose();
            repository.Upsert(b);

            Assert.Equal(TypDanychRekordu.Towar, repository.DataType);
            // Two upserts, the delete of a, then b again: four events in that order.
            Assert.Equal(new[] { DbChangesType.Insert | DbChangesType.Update, DbChangesType.Insert | DbChangesType.Update, DbChangesType.Delete, DbChangesType.Insert | DbChangesType.Update },
                tableChanges.Select(x => x.Type).ToArray());
            Assert.Same(a, tableChanges[2].Entities[0]);
            // The Delete-filtered listener receives the same event object, and only that one.
            Assert.Same(tableChanges[2], Assert.Single(deleteChanges));
            Assert.Single(entityChanges);
            Assert.Same(b, entityChanges[0].Entities[0]);
            Assert.Null(repository.Get(1));
            Assert.Same(b, repository.Get(2));
        }
    }
}

-- Stand-in for the Allaren application: the plainest program structure (create_db / create_db_mobile),
-- only the tables, views and functions that the starter reads or writes.
CREATE SCHEMA IF NOT EXISTS allaren;

-- Wersja struktury (AllarenDatabase.LoadVersion: vmax, patchmax).
CREATE TABLE tc_version (
    vmax varchar(30) NOT NULL,
    patchmax integer NOT NULL DEFAULT 0
);

-- Informacje o bazie (klucze 'Key', 'TestDB').
CREATE TABLE tc_dbinfo (
    dbc_key varchar(50) PRIMARY KEY,
    dbc_value text
);

-- Parametry pracy (cf_tabela = 'AllarenStarterMaxPatch').
CREATE TABLE tc_config (
    cf_tabela varchar(100) PRIMARY KEY,
    cf_defvalue text
);

-- Pracownicy: p_flaga bit 15 = brak dostępu do programu, p_zablokowany bit 28 = aktualizacja bazy,
-- p_uprawnienia3 bity 18/20/21 = VoIP.
CREATE TABLE tb_pracownicy (
    p_idpracownika serial PRIMARY KEY,
    p_login varchar(50) NOT NULL UNIQUE,
    p_czyaktywny boolean NOT NULL DEFAULT true,
    p_flaga integer NOT NULL DEFAULT 0,
    p_zablokowany integer NOT NULL DEFAULT 0,
    p_uprawnienia3 integer NOT NULL DEFAULT 0
);

-- Hasła: tm_encmethod 0 = hasło jawne, inne = skrót MD5 (wielkie litery).
CREATE TABLE tm_hasla (
    tm_login varchar(50) PRIMARY KEY REFERENCES tb_pracownicy (p_login),
    tm_haslo varchar(100) NOT NULL,
    tm_encmethod integer NOT NULL DEFAULT 1
);

-- Dziennik (BotCheckerService przez AllarenDatabase.Log).
CREATE TABLE tg_log (
    lg_typeref integer NOT NULL,
    lg_ref integer NOT NULL,
    lg_uid integer NOT NULL,
    lg_txt text
);

-- Licencja: aktualizacje do vns_upgradeuntil.
CREATE TABLE allaren.tm_numerseryjny (
    vns_upgradeuntil timestamp,
    vns_datadodania timestamp NOT NULL DEFAULT now()
);

-- Połączenia programu z użytkownikami.
CREATE TABLE allaren.tm_vusers (
    backend_pid integer PRIMARY KEY,
    p_idpracownika integer NOT NULL
);

-- Połączenia blokujące inne.
CREATE VIEW allaren.tv_locktokill AS
    SELECT DISTINCT unnest(pg_blocking_pids(pid)) AS other_pid
    FROM pg_stat_activity
    WHERE datname = current_database();

CREATE FUNCTION rebuildIndexes() RETURNS void LANGUAGE plpgsql AS $$
DECLARE
    t record;
BEGIN
    FOR t IN SELECT schemaname, tablename FROM pg_tables WHERE schemaname IN ('public', 'allaren') LOOP
        EXECUTE format('REINDEX TABLE %I.%I', t.schemaname, t.tablename);
    END LOOP;
END
$$;

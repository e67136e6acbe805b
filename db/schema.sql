-- Tabele programu ProfiBiznes, w najprostszej postaci.

CREATE TABLE konfiguracja (klucz text PRIMARY KEY, wartosc text);

CREATE TABLE uzytkownik (uzyt_id serial PRIMARY KEY, login text NOT NULL UNIQUE,
    admin boolean NOT NULL DEFAULT false, form_storage integer NOT NULL DEFAULT 0);

CREATE TABLE kontrahent (kontr_id serial PRIMARY KEY, skrot text NOT NULL, nazwa text, typ integer NOT NULL DEFAULT 1,
    ulica text, kod_pocztowy text, miejscowosc text, ostatnia_aktywnosc timestamp NOT NULL DEFAULT now());
CREATE VIEW rodo_kontrahenci AS SELECT * FROM kontrahent WHERE ostatnia_aktywnosc < now();
CREATE TABLE address (address_id serial PRIMARY KEY, kontr_id integer NOT NULL REFERENCES kontrahent,
    street text NOT NULL, postal_code text NOT NULL, city text NOT NULL);

CREATE TABLE ecommerce_ustawienia (nazwa text PRIMARY KEY, wartosc text);
CREATE TABLE profil_rabatowy (profil_id integer PRIMARY KEY, nazwa text NOT NULL);

CREATE TABLE artykul (art_id serial PRIMARY KEY, nazwa text NOT NULL, data_dodania timestamp NOT NULL DEFAULT now());
CREATE TABLE grupa_rabatowa (grupa_id serial PRIMARY KEY, nazwa text NOT NULL, data_dodania timestamp NOT NULL DEFAULT now());

-- ksef_status: 'ODRZUCONY' dla dokumentu odrzuconego przez KSeF
CREATE TABLE dokument (dok_id serial PRIMARY KEY, typ text NOT NULL, numer text NOT NULL UNIQUE, ksef_status text);
CREATE TABLE platnosc (platnosc_id serial PRIMARY KEY, enova_id text NOT NULL UNIQUE,
    dok_id integer NOT NULL REFERENCES dokument, kwota numeric(14,2) NOT NULL, data date NOT NULL);

-- rodzaj: 'firma', 'wydruki', 'krd'
CREATE TABLE logo (rodzaj text PRIMARY KEY, obraz bytea);
CREATE TABLE szablon_wydruku (rodzaj text PRIMARY KEY, config text);

CREATE TABLE modul_zainstalowany (nazwa text PRIMARY KEY, opis text, ikona bytea, typ text NOT NULL,
    instalacja boolean NOT NULL, wersja text, nazwa_pliku text NOT NULL);
-- kierunek: 0 lokalnie, 1 webserwis
CREATE TABLE modul_katalog (katalog_id serial PRIMARY KEY, nazwa text NOT NULL, opis text, ikona bytea, typ text NOT NULL,
    instalacja boolean NOT NULL, wersja text, nazwa_pliku text NOT NULL, plik bytea, kierunek integer NOT NULL);

-- sciezka: drzewo uprawnienia, np. Sprzedaz\Faktury\Wystaw
CREATE TABLE uprawnienie (nr integer PRIMARY KEY, identyfikator text NOT NULL, sciezka text NOT NULL, opis text, kod text);
CREATE TABLE uprawnienie_uzytkownika (uzyt_id integer, nr integer REFERENCES uprawnienie, filia integer,
    zaznaczone boolean NOT NULL, PRIMARY KEY (uzyt_id, nr, filia));
CREATE TABLE uprawnienie_grupy (grupa_id integer, nr integer REFERENCES uprawnienie, PRIMARY KEY (grupa_id, nr));
CREATE TABLE historia_uprawnien (historia_id serial PRIMARY KEY, uzyt_id integer, grupa_id integer,
    zmieniajacy_id integer NOT NULL, zmiana text NOT NULL, data timestamp NOT NULL DEFAULT now());

CREATE TABLE log_bledow (log_id serial PRIMARY KEY, data timestamp NOT NULL DEFAULT now(), metoda text, opis text, wyjatek text);

CREATE TABLE trasa (trasa_id serial PRIMARY KEY, nazwa text NOT NULL, opis text);

-- WebRank database on PostgreSQL: it takes the place of the Access file SEORank.accdb.
-- Load into an empty database: psql -d webrank -f schema.sql

-- Access's UNION returns its rows sorted; clsProject.FetchProjectList relies on that to put the
-- 'Select Project' row (id 0) first. Without hash aggregation PostgreSQL sorts a UNION too.
DO $$
BEGIN
    EXECUTE format('ALTER DATABASE %I SET enable_hashagg = off', current_database());
END
$$;

CREATE TABLE tblUser (
    intUserID serial PRIMARY KEY,
    strUserName text NOT NULL,
    strPassword text NOT NULL,
    strFirstName text,
    strLastName text
);

CREATE TABLE tblProject (
    intProjectID serial PRIMARY KEY,
    strProjectName text NOT NULL,
    strDomainName text NOT NULL
);

CREATE TABLE tblProjectKeywords (
    intProjectKeywordID serial PRIMARY KEY,
    intProjectID integer NOT NULL REFERENCES tblProject ON DELETE CASCADE,
    strKeyword text NOT NULL
);

CREATE TABLE tblSearchEngine (
    intSearchEngineID serial PRIMARY KEY,
    strName text NOT NULL,
    strIcon text,
    strURL text,
    intParserType integer,
    strDomain text,
    strQuerystring text
);

CREATE TABLE tblProjectResult (
    intProjectResultID serial PRIMARY KEY,
    intProjectID integer NOT NULL REFERENCES tblProject ON DELETE CASCADE,
    intProjectKeywordID integer NOT NULL REFERENCES tblProjectKeywords ON DELETE CASCADE,
    intSearchEngineID integer NOT NULL REFERENCES tblSearchEngine ON DELETE CASCADE,
    intRank integer NOT NULL,
    dtDateParsed timestamp NOT NULL
);

CREATE TABLE tblPreference (
    intPreferenceID serial PRIMARY KEY,
    intPageSize integer NOT NULL,
    intMaxPagesToSearch integer NOT NULL,
    intDelaybetweenRequest integer NOT NULL
);

CREATE TABLE tblGoogleDomains (
    intGoogleDomainID serial PRIMARY KEY,
    strDomain text NOT NULL
);

-- Access's FORMAT(date, pattern) for the patterns the queries use: m/mm month, d/dd day, yyyy year.
-- FORMAT(d,'M/d/yyyy') gives 1/5/2026 and FORMAT(d,'MM/DD/YYYY') 01/05/2026 for 5 January 2026.
CREATE FUNCTION format(ts timestamp, pattern text) RETURNS text AS $$
    SELECT to_char(ts, regexp_replace(regexp_replace(upper(pattern), '\mM\M', 'FMMM', 'g'), '\mD\M', 'FMDD', 'g'))
$$ LANGUAGE sql IMMUTABLE;

-- The user admin with the password admin; strPassword keeps a salted hash (clsUser.StoredPassword).
INSERT INTO tblUser (strUserName, strPassword, strFirstName, strLastName) VALUES ('admin', 'o3V0RaxCDBExCB1e6fWAIw==:/OEj80LwZdTOpAwBy+4mfZyjtNLOitahZc3ZxRV9+x8=', 'Admin', 'User');

INSERT INTO tblGoogleDomains (strDomain) VALUES
    ('google.com'), ('google.co.uk'), ('google.ca'), ('google.com.au'), ('google.co.in'),
    ('google.de'), ('google.fr'), ('google.es'), ('google.it'), ('google.nl'),
    ('google.com.br'), ('google.co.jp'), ('google.ie'), ('google.co.nz'), ('google.co.za');

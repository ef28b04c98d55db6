-- Draberio's schema for PostgreSQL: the tables and columns that the data models read.
-- Unquoted names fold to lower case; the models' GetOrdinal finds them case-insensitively.

CREATE TABLE IF NOT EXISTS title (
    TitleID integer PRIMARY KEY,
    Title varchar(50) NOT NULL,
    DisplayIndex integer,
    IsActive boolean NOT NULL DEFAULT true
);

CREATE TABLE IF NOT EXISTS gender (
    GenderID integer PRIMARY KEY,
    Gender varchar(50) NOT NULL,
    DisplayIndex integer,
    IsActive boolean NOT NULL DEFAULT true
);

CREATE TABLE IF NOT EXISTS industry (
    IndustryID uuid PRIMARY KEY,
    Industry varchar(100) NOT NULL,
    DisplayIndex integer,
    IsActive boolean NOT NULL DEFAULT true
);

CREATE TABLE IF NOT EXISTS language (
    LanguageID integer PRIMARY KEY,
    Language varchar(50) NOT NULL,
    DisplayIndex integer,
    IsActive boolean NOT NULL DEFAULT true
);

CREATE TABLE IF NOT EXISTS person (
    PersonID uuid PRIMARY KEY,
    TitleID integer REFERENCES title (TitleID),
    Initials varchar(20),
    FirstName varchar(100),
    LastName varchar(100),
    EmailAddress varchar(255) NOT NULL,
    IDNumber varchar(50),
    DateOfBirth date,
    GenderID integer REFERENCES gender (GenderID),
    PhoneCell varchar(30),
    PhoneWork varchar(30),
    PhoneHome varchar(30),
    Occupation varchar(100),
    IndustryID uuid REFERENCES industry (IndustryID),
    LanguageID integer REFERENCES language (LanguageID),
    IsActive boolean NOT NULL DEFAULT true
);

CREATE TABLE IF NOT EXISTS users (
    UserID uuid PRIMARY KEY,
    PersonID uuid NOT NULL REFERENCES person (PersonID),
    Password varchar(255),
    EffectiveDate timestamp NOT NULL,
    ExpiryDate timestamp,
    IsActive boolean NOT NULL DEFAULT true
);

INSERT INTO gender (GenderID, Gender, DisplayIndex) VALUES (1, 'Male', 1), (2, 'Female', 2)
ON CONFLICT (GenderID) DO NOTHING;

-- A licenckezelő adatbázisa (PostgreSQL).
CREATE TABLE IF NOT EXISTS LicenceData (
    Id serial PRIMARY KEY,
    ProductId integer NOT NULL,
    Code text,
    CodeNr integer,
    LicenceTo text,
    ValidTo date,
    MaxUser integer,
    MaxRecord integer,
    ComputerId text,
    PartnerName text,
    PartnerAddress text,
    Contact text,
    Phone text,
    Email text
);

CREATE TABLE IF NOT EXISTS LicenceDataItem (
    Id serial PRIMARY KEY,
    LicenceDataId integer NOT NULL REFERENCES LicenceData (Id) ON DELETE CASCADE,
    OptionId integer NOT NULL,
    IsEnabled boolean NOT NULL DEFAULT true
);

CREATE TABLE IF NOT EXISTS LicenceProgram (
    Id serial PRIMARY KEY,
    LicenceDataId integer NOT NULL REFERENCES LicenceData (Id) ON DELETE CASCADE,
    ProgramId integer NOT NULL,
    MaxUser integer
);

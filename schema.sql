-- Tables of DataContext, as EF Core names them for PostgreSQL, and the seed rows of the pages
-- menu's permissions. Safe to apply again.
CREATE TABLE IF NOT EXISTS "cf_Pages" (
    "Id" uuid PRIMARY KEY,
    "Title" text,
    "Slug" text,
    "Content" text,
    "CustomJs" text,
    "SEO" text,
    "Social" text,
    "MetaTitle" text,
    "MetaDescription" text,
    "No" integer,
    "Language" text,
    "Details" text,
    "StartDate" timestamp,
    "EndDate" timestamp,
    "CreatedBy" text,
    "CreatedDate" timestamp,
    "ModifiedBy" text,
    "ModifiedDate" timestamp,
    "LastModifiedBy" text,
    "Menu_Id" uuid,
    "Search" text,
    "Active" boolean NOT NULL,
    "Type" varchar(1) NOT NULL,
    "Action" varchar(1) NOT NULL,
    "UserIdInsert" text,
    "UserNameInsert" text,
    "InsertDate" timestamp NOT NULL,
    "UserNameUpdate" text,
    "UpdateDate" timestamp NOT NULL,
    "UserNameDelete" text,
    "DeleteDate" timestamp NOT NULL
);
ALTER TABLE "cf_Pages" ADD COLUMN IF NOT EXISTS "UserIdDelete" text;

CREATE TABLE IF NOT EXISTS "cf_Menus" (
    "Id" uuid PRIMARY KEY,
    "DataFilter" integer NOT NULL
);

CREATE TABLE IF NOT EXISTS "cf_MenuPermissions" (
    "Id" uuid PRIMARY KEY,
    "RoleId" uuid NOT NULL,
    "MenuId" uuid NOT NULL REFERENCES "cf_Menus" ("Id"),
    "Permission" integer NOT NULL
);

CREATE TABLE IF NOT EXISTS "cf_ErrorLogs" (
    "Id" uuid PRIMARY KEY,
    "UserId" text,
    "Description" text,
    "StackTrace" text,
    "Type" text,
    "InsertDate" timestamp NOT NULL
);

-- The pages menu (DataFilter.PageId = 1). Role 22222222-... holds Add (1), Edit (2) and
-- Delete (3) on it; role 33333333-3333-3333-3333-333333333333 holds nothing.
INSERT INTO "cf_Menus" ("Id", "DataFilter") VALUES
    ('11111111-1111-1111-1111-111111111111', 1)
ON CONFLICT DO NOTHING;

INSERT INTO "cf_MenuPermissions" ("Id", "RoleId", "MenuId", "Permission") VALUES
    ('44444444-4444-4444-4444-000000000001', '22222222-2222-2222-2222-222222222222', '11111111-1111-1111-1111-111111111111', 1),
    ('44444444-4444-4444-4444-000000000002', '22222222-2222-2222-2222-222222222222', '11111111-1111-1111-1111-111111111111', 2),
    ('44444444-4444-4444-4444-000000000003', '22222222-2222-2222-2222-222222222222', '11111111-1111-1111-1111-111111111111', 3)
ON CONFLICT DO NOTHING;

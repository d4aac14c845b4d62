-- SyteLix database schema for PostgreSQL.
-- Tables and the functions that serve the stored-procedure calls of MisDbDapperService.
-- Re-runnable: it drops what it creates (and so the data in those tables) before creating it again.
--
-- Calls arrive as SELECT * FROM sp_name("param" := value, ...): every parameter name is quoted,
-- so the parameters are declared lower case, except "OperationType".
-- Columns are named as the model properties (quoted), which keeps them apart from the parameters.
-- OperationType of the *_CUD functions: 1 insert, 2 update, 3 delete; they return no rows.

SET client_min_messages = warning;

DROP FUNCTION IF EXISTS SP_MisUnit_R, SP_MisDept_R, SP_MisCkind_R, SP_MisCkind_CUD,
    SP_MisCode_R, SP_MisCode_CUD, SP_MisGrp_R, SP_MisGrpUser_R, SP_MisGrp_CUD,
    SP_SecUser_R, SP_SecUser_CUD, SP_SecGrp_R, SP_SecGrp_CUD;

DROP TABLE IF EXISTS SecGrp, SecUser, MisGrp, MisCode, MisCkind, MisDept, MisUnit CASCADE;

-- Tables ------------------------------------------------------------------

CREATE TABLE MisUnit (
    "FacNo"   text PRIMARY KEY,
    "FacName" text
);

CREATE TABLE MisDept (
    "FacNo"   text NOT NULL,
    "DepNo"   text NOT NULL,
    "DepName" text,
    "UpLevel" text,              -- DepNo of the department above, in the same unit
    PRIMARY KEY ("FacNo", "DepNo")
);

CREATE TABLE MisCkind (
    "Ckind"  text PRIMARY KEY,
    "Ckdesc" text
);

CREATE TABLE MisCode (
    "Ckind"   text NOT NULL,
    "Code"    text NOT NULL,
    "Cdesc"   text,
    "Status"  text,
    "Cdesc_s" text,
    "Cdesc_e" text,
    "Cdesc_j" text,
    "Cdesc_o" text,
    "Memo"    text,
    PRIMARY KEY ("Ckind", "Code")
);

CREATE TABLE MisGrp (
    "GrpNo"   text PRIMARY KEY,
    "GrpName" text
);

CREATE TABLE SecUser (
    "UserNo"   text PRIMARY KEY,
    "UserName" text,
    "Pwd"      text,             -- encrypted (CryptoService)
    "Email"    text,
    "PFacno"   text,
    "PDepno"   text,
    "Enabled"  text,
    "UType"    text,
    "UClass"   smallint,
    "ProTitle" text,
    "Sex"      text
);

CREATE TABLE SecGrp (
    "GrpNo"  text NOT NULL,       -- the group node a user is dropped on (MIS126); removed with its group by SP_MisGrp_CUD
    "UserNo" text NOT NULL REFERENCES SecUser ("UserNo") ON DELETE CASCADE,
    PRIMARY KEY ("GrpNo", "UserNo")
);

-- MisUnit -----------------------------------------------------------------

-- 1: all units.
CREATE OR REPLACE FUNCTION SP_MisUnit_R(facno text, facname text, "OperationType" integer)
RETURNS TABLE ("FacNo" text, "FacName" text)
LANGUAGE sql STABLE AS $$
    SELECT u."FacNo", u."FacName"
    FROM MisUnit u
    WHERE "OperationType" = 1
    ORDER BY u."FacNo";
$$;

-- MisDept -----------------------------------------------------------------

-- 2: departments of facno.
-- 4: tree rows of facno (when depno is given: that department and those under it);
--    Id = DepNo, ParentId = UpLevel or '0' (no UpLevel, or the department asked for), FolderName = (DepNo)DepName.
CREATE OR REPLACE FUNCTION SP_MisDept_R(facno text, depno text, depname text, "OperationType" integer)
RETURNS TABLE ("FacNo" text, "DepNo" text, "DepName" text, "UpLevel" text,
               "Id" text, "ParentId" text, "FolderName" text)
LANGUAGE sql STABLE AS $$
    WITH RECURSIVE sub AS (
        SELECT d.* FROM MisDept d
        WHERE "OperationType" = 4 AND d."FacNo" = facno
          AND (coalesce(depno, '') = '' OR d."DepNo" = depno)
        UNION
        SELECT c.* FROM MisDept c
        JOIN sub p ON c."FacNo" = p."FacNo" AND c."UpLevel" = p."DepNo"
    )
    SELECT d."FacNo", d."DepNo", d."DepName", d."UpLevel", NULL, NULL, NULL
    FROM MisDept d
    WHERE "OperationType" = 2 AND d."FacNo" = facno
    UNION ALL
    SELECT s."FacNo", s."DepNo", s."DepName", s."UpLevel",
           s."DepNo",
           CASE WHEN coalesce(s."UpLevel", '') = '' OR s."DepNo" = depno THEN '0' ELSE s."UpLevel" END,
           '(' || s."DepNo" || ')' || coalesce(s."DepName", '')
    FROM sub s
    ORDER BY 2;
$$;

-- MisCkind ----------------------------------------------------------------

-- 1: all categories.
CREATE OR REPLACE FUNCTION SP_MisCkind_R(ckind text, ckdesc text, "OperationType" integer)
RETURNS TABLE ("Ckind" text, "Ckdesc" text)
LANGUAGE sql STABLE AS $$
    SELECT k."Ckind", k."Ckdesc"
    FROM MisCkind k
    WHERE "OperationType" = 1
    ORDER BY k."Ckind";
$$;

CREATE OR REPLACE FUNCTION SP_MisCkind_CUD(ckind text, ckdesc text, "OperationType" integer)
RETURNS SETOF MisCkind
LANGUAGE plpgsql AS $$
BEGIN
    IF "OperationType" = 1 THEN
        INSERT INTO MisCkind ("Ckind", "Ckdesc") VALUES (ckind, ckdesc);
    ELSIF "OperationType" = 2 THEN
        UPDATE MisCkind SET "Ckdesc" = ckdesc WHERE "Ckind" = ckind;
    ELSIF "OperationType" = 3 THEN
        DELETE FROM MisCkind WHERE "Ckind" = ckind;
    END IF;
END;
$$;

-- MisCode -----------------------------------------------------------------

-- 2: codes of ckind.
CREATE OR REPLACE FUNCTION SP_MisCode_R(ckind text, code text, cdesc text, "OperationType" integer)
RETURNS TABLE ("Ckind" text, "Code" text, "Cdesc" text, "Status" text, "Cdesc_s" text,
               "Cdesc_e" text, "Cdesc_j" text, "Cdesc_o" text, "Memo" text)
LANGUAGE sql STABLE AS $$
    SELECT c."Ckind", c."Code", c."Cdesc", c."Status", c."Cdesc_s",
           c."Cdesc_e", c."Cdesc_j", c."Cdesc_o", c."Memo"
    FROM MisCode c
    WHERE "OperationType" = 2 AND c."Ckind" = ckind
    ORDER BY c."Code";
$$;

CREATE OR REPLACE FUNCTION SP_MisCode_CUD(ckind text, code text, cdesc text, status text,
    cdesc_s text, cdesc_e text, cdesc_j text, cdesc_o text, memo text, "OperationType" integer)
RETURNS SETOF MisCode
LANGUAGE plpgsql AS $$
BEGIN
    IF "OperationType" = 1 THEN
        INSERT INTO MisCode ("Ckind", "Code", "Cdesc", "Status", "Cdesc_s", "Cdesc_e", "Cdesc_j", "Cdesc_o", "Memo")
        VALUES (ckind, code, cdesc, status, cdesc_s, cdesc_e, cdesc_j, cdesc_o, memo);
    ELSIF "OperationType" = 2 THEN
        UPDATE MisCode
        SET "Cdesc" = cdesc, "Status" = status, "Cdesc_s" = cdesc_s, "Cdesc_e" = cdesc_e,
            "Cdesc_j" = cdesc_j, "Cdesc_o" = cdesc_o, "Memo" = memo
        WHERE "Ckind" = ckind AND "Code" = code;
    ELSIF "OperationType" = 3 THEN
        DELETE FROM MisCode WHERE "Ckind" = ckind AND "Code" = code;
    END IF;
END;
$$;

-- MisGrp ------------------------------------------------------------------

-- 3: the group grpno (duplicate check).
CREATE OR REPLACE FUNCTION SP_MisGrp_R(grpno text, grpname text, "OperationType" integer)
RETURNS TABLE ("GrpNo" text, "GrpName" text)
LANGUAGE sql STABLE AS $$
    SELECT g."GrpNo", g."GrpName"
    FROM MisGrp g
    WHERE "OperationType" = 3 AND g."GrpNo" = grpno;
$$;

-- 4: all groups (Id = GrpNo, ParentId = '0', FolderName = (GrpNo)GrpName)
--    and their members (Id = UserNo, ParentId = GrpNo, FolderName = (UserNo)UserName).
CREATE OR REPLACE FUNCTION SP_MisGrpUser_R(grpno text, grpname text, "OperationType" integer)
RETURNS TABLE ("Id" text, "ParentId" text, "FolderName" text)
LANGUAGE sql STABLE AS $$
    SELECT t."Id", t."ParentId", t."FolderName"
    FROM (
        SELECT 0 AS lvl, g."GrpNo" AS grp, g."GrpNo" AS "Id", '0' AS "ParentId",
               '(' || g."GrpNo" || ')' || coalesce(g."GrpName", '') AS "FolderName"
        FROM MisGrp g
        UNION ALL
        SELECT 1, m."GrpNo", m."UserNo", m."GrpNo",
               '(' || m."UserNo" || ')' || coalesce(u."UserName", '')
        FROM SecGrp m JOIN SecUser u ON u."UserNo" = m."UserNo"
    ) t
    WHERE "OperationType" = 4
    ORDER BY t.lvl, t.grp, t."Id";
$$;

CREATE OR REPLACE FUNCTION SP_MisGrp_CUD(grpno text, grpname text, "OperationType" integer)
RETURNS SETOF MisGrp
LANGUAGE plpgsql AS $$
BEGIN
    IF "OperationType" = 1 THEN
        INSERT INTO MisGrp ("GrpNo", "GrpName") VALUES (grpno, grpname);
    ELSIF "OperationType" = 2 THEN
        UPDATE MisGrp SET "GrpName" = grpname WHERE "GrpNo" = grpno;
    ELSIF "OperationType" = 3 THEN
        DELETE FROM SecGrp WHERE "GrpNo" = grpno;
        DELETE FROM MisGrp WHERE "GrpNo" = grpno;
    END IF;
END;
$$;

-- SecUser -----------------------------------------------------------------

-- Any OperationType (1 list, 4 tree, and the single-user look-ups): the users matching every
-- filter that is given (non-null, non-empty): username as a LIKE pattern, pfacno, pdepno, userno.
-- One shape: all the columns, plus Id = UserNo, ParentId = '0', FolderName = (UserNo)UserName.
CREATE OR REPLACE FUNCTION SP_SecUser_R(userno text, username text, pfacno text, pdepno text, "OperationType" integer)
RETURNS TABLE ("UserNo" text, "UserName" text, "Pwd" text, "Email" text, "PFacno" text, "PDepno" text,
               "Enabled" text, "UType" text, "UClass" smallint, "ProTitle" text, "Sex" text,
               "Id" text, "ParentId" text, "FolderName" text)
LANGUAGE sql STABLE AS $$
    SELECT u."UserNo", u."UserName", u."Pwd", u."Email", u."PFacno", u."PDepno",
           u."Enabled", u."UType", u."UClass", u."ProTitle", u."Sex",
           u."UserNo", '0', '(' || u."UserNo" || ')' || coalesce(u."UserName", '')
    FROM SecUser u
    WHERE (coalesce(userno, '') = '' OR u."UserNo" = userno)
      AND (coalesce(username, '') = '' OR coalesce(u."UserName", '') LIKE username)
      AND (coalesce(pfacno, '') = '' OR u."PFacno" = pfacno)
      AND (coalesce(pdepno, '') = '' OR u."PDepno" = pdepno)
    ORDER BY u."UserNo";
$$;

CREATE OR REPLACE FUNCTION SP_SecUser_CUD(userno text, username text, pwd text, email text,
    pfacno text, pdepno text, enabled text, utype text, uclass smallint, protitle text, sex text,
    "OperationType" integer)
RETURNS SETOF SecUser
LANGUAGE plpgsql AS $$
BEGIN
    IF "OperationType" = 1 THEN
        INSERT INTO SecUser ("UserNo", "UserName", "Pwd", "Email", "PFacno", "PDepno",
                             "Enabled", "UType", "UClass", "ProTitle", "Sex")
        VALUES (userno, username, pwd, email, pfacno, pdepno, enabled, utype, uclass, protitle, sex);
    ELSIF "OperationType" = 2 THEN
        UPDATE SecUser
        SET "UserName" = username, "Pwd" = pwd, "Email" = email, "PFacno" = pfacno, "PDepno" = pdepno,
            "Enabled" = enabled, "UType" = utype, "UClass" = uclass, "ProTitle" = protitle, "Sex" = sex
        WHERE "UserNo" = userno;
    ELSIF "OperationType" = 3 THEN
        DELETE FROM SecUser WHERE "UserNo" = userno;
    END IF;
END;
$$;

-- SecGrp ------------------------------------------------------------------

-- 3: the pair grpno + userno (duplicate check).
CREATE OR REPLACE FUNCTION SP_SecGrp_R(userno text, grpno text, "OperationType" integer)
RETURNS TABLE ("GrpNo" text, "UserNo" text)
LANGUAGE sql STABLE AS $$
    SELECT m."GrpNo", m."UserNo"
    FROM SecGrp m
    WHERE "OperationType" = 3 AND m."GrpNo" = grpno AND m."UserNo" = userno;
$$;

-- A membership has only key columns: 1 adds it, 3 removes it, 2 changes nothing.
CREATE OR REPLACE FUNCTION SP_SecGrp_CUD(userno text, grpno text, "OperationType" integer)
RETURNS SETOF SecGrp
LANGUAGE plpgsql AS $$
BEGIN
    IF "OperationType" = 1 THEN
        INSERT INTO SecGrp ("GrpNo", "UserNo") VALUES (grpno, userno);
    ELSIF "OperationType" = 3 THEN
        DELETE FROM SecGrp WHERE "GrpNo" = grpno AND "UserNo" = userno;
    END IF;
END;
$$;

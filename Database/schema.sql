-- Schema of the back end for PostgreSQL: the tables that the business objects map, a change
-- trigger on each data table, and the package ASP_ADMIN_PKS as a schema of functions, one for
-- each procedure that the code names. Object parameters arrive as jsonb, attributes by name.
-- Loading it again drops and makes everything anew.

DROP SCHEMA IF EXISTS asp_admin_pks CASCADE;
DROP TABLE IF EXISTS web_users, cust_master, make_master, app_session CASCADE;
DROP FUNCTION IF EXISTS notify_change() CASCADE;

CREATE TABLE web_users (
    web_user_uid bigint GENERATED ALWAYS AS IDENTITY PRIMARY KEY,
    logon_id     varchar(50) NOT NULL UNIQUE,
    first_name   varchar(100),
    last_name    varchar(100),
    email_addr   varchar(200),
    pin_code     varchar(20),
    roles        varchar(200),
    del_flg      varchar(1) NOT NULL DEFAULT 'N'
);

CREATE TABLE cust_master (
    cust_code  varchar(20) PRIMARY KEY,
    name       varchar(100),
    city       varchar(100),
    country    varchar(100),
    email_addr varchar(200),
    del_flg    varchar(1) NOT NULL DEFAULT 'N'
);

CREATE TABLE make_master (
    maker_id   varchar(20) PRIMARY KEY,
    maker_name varchar(100),
    del_flg    varchar(1) NOT NULL DEFAULT 'N'
);

CREATE TABLE app_session (
    session_id    varchar(100),
    session_key   varchar(200),
    session_value text,
    PRIMARY KEY (session_id, session_key)
);

-- A change to a data table is announced on channel table_change, with the table's name.
CREATE FUNCTION notify_change() RETURNS trigger LANGUAGE plpgsql AS $$
BEGIN
    PERFORM pg_notify('table_change', TG_TABLE_NAME);
    RETURN NULL;
END $$;

CREATE TRIGGER web_users_change AFTER INSERT OR UPDATE OR DELETE OR TRUNCATE ON web_users
    FOR EACH STATEMENT EXECUTE FUNCTION notify_change();
CREATE TRIGGER cust_master_change AFTER INSERT OR UPDATE OR DELETE OR TRUNCATE ON cust_master
    FOR EACH STATEMENT EXECUTE FUNCTION notify_change();
CREATE TRIGGER make_master_change AFTER INSERT OR UPDATE OR DELETE OR TRUNCATE ON make_master
    FOR EACH STATEMENT EXECUTE FUNCTION notify_change();

CREATE SCHEMA asp_admin_pks;

-- A sort order such as "1 desc" or "LAST_NAME asc": the column, by position or by name among
-- p_columns, and the direction (asc when left out). Anything else is refused.
CREATE FUNCTION asp_admin_pks.sort_key(p_sort_order text, p_columns text[]) RETURNS text[]
LANGUAGE plpgsql IMMUTABLE AS $$
DECLARE
    v_parts  text[] := regexp_match(p_sort_order, '^\s*(\w+)(?:\s+(asc|desc))?\s*$', 'i');
    v_column text;
BEGIN
    IF v_parts IS NOT NULL THEN
        v_column := CASE WHEN v_parts[1] ~ '^\d+$' THEN p_columns[v_parts[1]::int] ELSE lower(v_parts[1]) END;
        IF v_column = ANY (p_columns) THEN
            RETURN ARRAY[v_column, lower(coalesce(v_parts[2], 'asc'))];
        END IF;
    END IF;
    RAISE EXCEPTION 'Sort order % is refused', p_sort_order;
END $$;

-- True when the row (as jsonb) matches every filter: FILTERKEY is a column, FILTERVALUE the
-- value, FILTEROPERATOR 0 (Equal) or 1 (Like). A null filter is no filter.
CREATE FUNCTION asp_admin_pks.match_filters(p_row jsonb, p_param_lst jsonb) RETURNS boolean
LANGUAGE sql IMMUTABLE
RETURN NOT EXISTS (
    SELECT 1 FROM jsonb_array_elements(p_param_lst) f
    WHERE jsonb_typeof(f) = 'object'
      AND NOT coalesce(CASE (f ->> 'FILTEROPERATOR')::int
                           WHEN 1 THEN p_row ->> lower(f ->> 'FILTERKEY') LIKE f ->> 'FILTERVALUE'
                           ELSE p_row ->> lower(f ->> 'FILTERKEY') = f ->> 'FILTERVALUE'
                       END, false));

-- Reads of users. Active users are those whose del_flg is N.
CREATE FUNCTION asp_admin_pks.activeuser() RETURNS SETOF web_users
LANGUAGE sql STABLE
BEGIN ATOMIC
    SELECT * FROM web_users WHERE del_flg = 'N' ORDER BY web_user_uid;
END;

CREATE FUNCTION asp_admin_pks.readalluser() RETURNS SETOF web_users
LANGUAGE sql STABLE
BEGIN ATOMIC
    SELECT * FROM web_users ORDER BY web_user_uid;
END;

CREATE FUNCTION asp_admin_pks.queryuser(p_param_lst jsonb) RETURNS SETOF web_users
LANGUAGE sql STABLE
BEGIN ATOMIC
    SELECT * FROM web_users u WHERE asp_admin_pks.match_filters(to_jsonb(u), p_param_lst) ORDER BY web_user_uid;
END;

-- Paged reads: p_start_index rows skipped (from 0), p_rec_count rows returned, each with
-- total_rec, the number of rows before paging.
CREATE FUNCTION asp_admin_pks.queryuserbypage(p_param_lst jsonb, p_start_index integer, p_rec_count integer, p_sort_order text)
RETURNS TABLE (web_user_uid bigint, logon_id varchar, first_name varchar, last_name varchar, email_addr varchar,
               pin_code varchar, roles varchar, del_flg varchar, total_rec bigint)
LANGUAGE sql STABLE
BEGIN ATOMIC
    SELECT u.*, count(*) OVER ()
    FROM web_users u,
         asp_admin_pks.sort_key(p_sort_order, ARRAY['web_user_uid', 'logon_id', 'first_name', 'last_name', 'email_addr', 'pin_code', 'roles', 'del_flg']) s
    WHERE asp_admin_pks.match_filters(to_jsonb(u), p_param_lst)
    ORDER BY CASE WHEN s[2] = 'asc' THEN to_jsonb(u) -> s[1] END,
             CASE WHEN s[2] = 'desc' THEN to_jsonb(u) -> s[1] END DESC
    OFFSET p_start_index LIMIT p_rec_count;
END;

CREATE FUNCTION asp_admin_pks.readalluserbypage(p_start_index integer, p_rec_count integer, p_sort_order text)
RETURNS TABLE (web_user_uid bigint, logon_id varchar, first_name varchar, last_name varchar, email_addr varchar,
               pin_code varchar, roles varchar, del_flg varchar, total_rec bigint)
LANGUAGE sql STABLE
BEGIN ATOMIC
    SELECT * FROM asp_admin_pks.queryuserbypage('[]', p_start_index, p_rec_count, p_sort_order);
END;

-- Writes of users, from a WEB_USER_TYPE object; each returns the number of rows changed.
CREATE FUNCTION asp_admin_pks.adduser(p_user jsonb) RETURNS integer
LANGUAGE sql
BEGIN ATOMIC
    WITH added AS (
        INSERT INTO web_users (logon_id, first_name, last_name, email_addr, pin_code, roles)
        VALUES (p_user ->> 'LOGON_ID', p_user ->> 'FIRST_NAME', p_user ->> 'LAST_NAME',
                p_user ->> 'EMAIL_ADDR', p_user ->> 'PIN_CODE', p_user ->> 'ROLES')
        RETURNING 1)
    SELECT count(*)::integer FROM added;
END;

CREATE FUNCTION asp_admin_pks.updateuser(p_user jsonb) RETURNS integer
LANGUAGE sql
BEGIN ATOMIC
    WITH changed AS (
        UPDATE web_users
        SET first_name = p_user ->> 'FIRST_NAME', last_name = p_user ->> 'LAST_NAME',
            email_addr = p_user ->> 'EMAIL_ADDR', pin_code = p_user ->> 'PIN_CODE', roles = p_user ->> 'ROLES'
        WHERE logon_id = p_user ->> 'LOGON_ID'
        RETURNING 1)
    SELECT count(*)::integer FROM changed;
END;

CREATE FUNCTION asp_admin_pks.deleteuser(p_user jsonb) RETURNS integer
LANGUAGE sql
BEGIN ATOMIC
    WITH deleted AS (
        DELETE FROM web_users WHERE logon_id = p_user ->> 'LOGON_ID'
        RETURNING 1)
    SELECT count(*)::integer FROM deleted;
END;

-- p_xml is a serialized EntityCollection<UserBO>: one UserBO element for each user, found by
-- LOGON_ID.
CREATE FUNCTION asp_admin_pks.bulkupdateuser(p_xml text) RETURNS integer
LANGUAGE sql
BEGIN ATOMIC
    WITH changed AS (
        UPDATE web_users u
        SET first_name = x.first_name, last_name = x.last_name, email_addr = x.email_addr,
            pin_code = x.pin_code, roles = x.roles
        FROM XMLTABLE('//UserBO' PASSING xmlparse(DOCUMENT regexp_replace(p_xml, '^<\?xml[^>]*\?>', ''))
                      COLUMNS logon_id text PATH 'LOGON_ID', first_name text PATH 'FIRST_NAME',
                              last_name text PATH 'LAST_NAME', email_addr text PATH 'EMAIL_ADDR',
                              pin_code text PATH 'PIN_CODE', roles text PATH 'ROLES') x
        WHERE u.logon_id = x.logon_id
        RETURNING 1)
    SELECT count(*)::integer FROM changed;
END;

-- Reads of customers and makers.
CREATE FUNCTION asp_admin_pks.readallcustomer() RETURNS SETOF cust_master
LANGUAGE sql STABLE
BEGIN ATOMIC
    SELECT * FROM cust_master ORDER BY cust_code;
END;

CREATE FUNCTION asp_admin_pks.readallmaker() RETURNS SETOF make_master
LANGUAGE sql STABLE
BEGIN ATOMIC
    SELECT * FROM make_master ORDER BY maker_id;
END;

-- The application session: values as XML text by session id and key.
CREATE FUNCTION asp_admin_pks.addsession(p_session_id text, p_key text, p_value text) RETURNS integer
LANGUAGE sql
BEGIN ATOMIC
    WITH stored AS (
        INSERT INTO app_session (session_id, session_key, session_value) VALUES (p_session_id, p_key, p_value)
        ON CONFLICT (session_id, session_key) DO UPDATE SET session_value = EXCLUDED.session_value
        RETURNING 1)
    SELECT count(*)::integer FROM stored;
END;

CREATE FUNCTION asp_admin_pks.getsession(p_session_id text, p_key text) RETURNS TABLE (session_value text)
LANGUAGE sql STABLE
BEGIN ATOMIC
    SELECT s.session_value FROM app_session s WHERE s.session_id = p_session_id AND s.session_key = p_key;
END;

CREATE FUNCTION asp_admin_pks.removesession(p_session_id text, p_key text) RETURNS integer
LANGUAGE sql
BEGIN ATOMIC
    WITH removed AS (
        DELETE FROM app_session WHERE session_id = p_session_id AND session_key = p_key
        RETURNING 1)
    SELECT count(*)::integer FROM removed;
END;

CREATE FUNCTION asp_admin_pks.removeallsession(p_session_id text) RETURNS integer
LANGUAGE sql
BEGIN ATOMIC
    WITH removed AS (
        DELETE FROM app_session WHERE session_id = p_session_id
        RETURNING 1)
    SELECT count(*)::integer FROM removed;
END;

-- Minimal data the program needs to start (apply after schema.sql and views.sql):
-- Global.LoadSettings reads the one wr_settings row (Single()), Translate.DefaultLanguage the default
-- wr_language, Access gives a user the language and the user profile. A run or test creates its own users
-- and data.
INSERT INTO quaberio.wr_settings (id, force_direct_email) OVERRIDING SYSTEM VALUE VALUES (1, false);
INSERT INTO quaberio.wr_language (id, name, archived, isdefault, locale) OVERRIDING SYSTEM VALUE VALUES (1, 'English', false, true, 'en-GB');
INSERT INTO quaberio.wr_user_profile (id, name, archived, allow_by_default, direct_file_download) OVERRIDING SYSTEM VALUE VALUES (1, 'Administrator', false, true, false);
SELECT setval(pg_get_serial_sequence('quaberio.wr_settings', 'id'), 1);
SELECT setval(pg_get_serial_sequence('quaberio.wr_language', 'id'), 1);
SELECT setval(pg_get_serial_sequence('quaberio.wr_user_profile', 'id'), 1);

-- The one temporary_query_values row (id 1): the history dates the stock, article balance and round stock by
-- range views read; 2050-12-31 means today's stock (the grids put it back to that date after a history query).
INSERT INTO dbo.temporary_query_values (id, stockdate, article_balance_date, roundwood_by_range_date, roundwood_import_issue) OVERRIDING SYSTEM VALUE VALUES (1, '2050-12-31', '2050-12-31', '2050-12-31', false);
SELECT setval(pg_get_serial_sequence('dbo.temporary_query_values', 'id'), 1);

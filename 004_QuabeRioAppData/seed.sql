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

-- The one settings row (Common.LoadSettings reads it with Single(), Shared.Settings everywhere): our company (an
-- account in a country), the default VAT, prices by cubic meter (CheckSettings needs a default price basis); the
-- settings form edits this row, its flags start off.
INSERT INTO dbo.vat (id, name, tax_percent, archived, no_turnover) OVERRIDING SYSTEM VALUE VALUES (1, 'VAT 25%', 25, false, false);
INSERT INTO dbo.country (id, name, code, sort, archived, "EU", language_id) OVERRIDING SYSTEM VALUE VALUES (1, 'Home country', 'HC', 0, false, true, 1);
INSERT INTO dbo.account (id, name, country_id, customer, agent, supplier, processing_executor, shipper, port, destination, archived,
  no_vat, isactive, wr_creator, wr_created, transporter, processing_orderer, pack_number_prefix_virtual, roundwood_reject_return,
  print_no_vat, print_tablet_packing_list, wr_modified, wr_modifier, our_company_c) OVERRIDING SYSTEM VALUE
  VALUES (1, 'Our company', 1, false, false, false, false, false, false, false, false, false, true, 0, now(), false, false, false, false,
  false, false, now(), 0, true);
DO $$ BEGIN
  EXECUTE (SELECT 'INSERT INTO dbo.settings (id, account_id_our_company, vat_id_default, credit_term_default, product_number_generation_step,'
    || ' pack_prefix_separator, contract_print_count_column_id, price_basis_id_default, ' || string_agg(quote_ident(column_name), ', ')
    || ') OVERRIDING SYSTEM VALUE VALUES (1, 1, 1, 30, 1, ''-'', 0, 3094, ' || string_agg('false', ', ') || ')'
    FROM information_schema.columns WHERE table_schema = 'dbo' AND table_name = 'settings' AND data_type = 'boolean'
    AND is_nullable = 'NO' AND column_default IS NULL);
END $$;
SELECT setval(pg_get_serial_sequence('dbo.vat', 'id'), 1);
SELECT setval(pg_get_serial_sequence('dbo.country', 'id'), 1);
SELECT setval(pg_get_serial_sequence('dbo.account', 'id'), 1);
SELECT setval(pg_get_serial_sequence('dbo.settings', 'id'), 1);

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

-- The one dbo.settings row (Common.LoadSettings reads it with Single()): our company's account, its country and
-- currency and bank account, the default VAT and price basis (3094, cubic meter).
INSERT INTO dbo.currency (id, name, archived, symbol, default_currency, no_cents) OVERRIDING SYSTEM VALUE VALUES (1, 'EUR', false, '€', true, false);
INSERT INTO dbo.country (id, name, sort, archived, "EU", language_id) OVERRIDING SYSTEM VALUE VALUES (1, 'Country', 1, false, true, 1);
INSERT INTO dbo.vat (id, name, tax_percent, archived, no_turnover) OVERRIDING SYSTEM VALUE VALUES (1, 'VAT 0%', 0, false, false);
INSERT INTO dbo.account (id, name, country_id, currency_id, customer, agent, supplier, processing_executor, shipper, port, destination, archived, no_vat, isactive, wr_creator, wr_created, transporter, processing_orderer, pack_number_prefix_virtual, roundwood_reject_return, print_no_vat, print_tablet_packing_list, wr_modified, wr_modifier, our_company_c)
  OVERRIDING SYSTEM VALUE VALUES (1, 'Our company', 1, 1, false, false, false, false, false, false, false, false, false, true, 0, now(), false, false, false, false, false, false, now(), 0, true);
INSERT INTO dbo.bank_account (id, name, archived, account_id, is_default) OVERRIDING SYSTEM VALUE VALUES (1, 'Bank', false, 1, true);
UPDATE dbo.account SET bank_account_id = 1 WHERE id = 1;
SELECT setval(pg_get_serial_sequence('dbo.bank_account', 'id'), 1);
SELECT setval(pg_get_serial_sequence('dbo.currency', 'id'), 1);
SELECT setval(pg_get_serial_sequence('dbo.country', 'id'), 1);
SELECT setval(pg_get_serial_sequence('dbo.vat', 'id'), 1);
SELECT setval(pg_get_serial_sequence('dbo.account', 'id'), 1);
INSERT INTO dbo.settings (id, account_id_our_company, credit_term_default, contract_binding_auto_requires_mark, product_number_generation_step, print_row_per_product_default, print_count_no_suffix_default, inbound_spec_print_header, tablet_work_show_customer, inventory_value_by_work_date, stock_locking, address_separate_lines, pack_prefix_separator, pack_legacy_number, tablet_pack_use_show_notifications, cmr_print_group_by_intrastat, debug_log, booking_print_volume_sales_default, booking_print_volume_purchase_default, invoice_and_spec_print_customer_default, invoice_print_fas_default, invoice_print_intrastat_default, invoice_print_agent_default, invoice_grade_to_row_name_default, invoice_treatment_to_row_name_default, invoice_gen_include_mark_default, invoice_group_desc_default, invoice_print_group_desc_default, profile_sizes_optional, article_no_timber_restrictions, credit_note_replace_email, invoice_print_goods_desc_default, pack_label_print_goods_desc, marking_table_show_packs, marking_table_show_meters, marking_table_show_square_meters, marking_table_show_pieces, marking_table_show_volume, marking_table_split_stock_ready_semi, contract_row_article_mandatory, contract_row_do_not_load_article_data, contract_row_no_original_due_date, contract_print_count_column_id, marking_table_show_bundles, contract_delivery_show_marking_comment, tablet_work_pack_fields_readonly, tablet_work_create_pack_explicitly, marking_table_split_contract_details, work_output_always_show_units, work_task_and_product_disable_article_fill, work_enable_production_buffer, tablet_work_skip_used_pack_confirmation, work_form_show_price_change_toggle, inbound_spec_product_row_copy_pack_numbers, tablet_work_describe_new_pack_no_output, contract_row_show_treatment_details_default, tablet_work_input_packs_show_kdpercent, pack_require_grade, pack_require_treatment, tablet_inventory_scan_autocheck, tablet_work_output_comment_on_main_row, work_output_sorting, inbound_spec_print_sales_sizes, tablet_waybill_hide_articles, spec_and_waybill_restore_product_hall_on_remove, tablet_show_production_planning, vat_id_default, invoice_and_spec_print_container_number_default, invoice_and_spec_print_truck_number_default, invoice_and_spec_print_treatment_refinement_default, tablet_work_limit_finishing_by_volume, invoice_print_pefc_class_default, invoice_print_fsc_class_default, price_basis_id_default)
  OVERRIDING SYSTEM VALUE VALUES (1, 1, 30, false, 1, false, false, false, false, false, false, false, '-', false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, 0, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, 1, false, false, false, false, false, false, 3094);
SELECT setval(pg_get_serial_sequence('dbo.settings', 'id'), 1);

-- NORRORIO database schema for MariaDB 10.11.
--
-- Load into an existing, empty database:   mariadb norrorio < schema.sql
-- (db/setup creates the database `norrorio` and loads this file and seed.sql into it.)
--
-- Server settings the program relies on (db/setup starts the server with them):
--   lower_case_table_names=1  (the code writes p_Area, P_company, p_Ycorp)
--   sql_mode=NO_BACKSLASH_ESCAPES (user text is escaped by doubling ' only)
--   utf8mb4 with a case-insensitive collation (LIKE and = on names were case-insensitive on SQL Server)
--
-- Every table and column that the code in src/ reads or writes, as the SQL Server original had them:
-- identity keys are INT AUTO_INCREMENT; every other column is character data (VARCHAR(64) or
-- longer), because the code writes every value as a quoted literal, writes '' and 'NULL' into
-- time, money and id columns, and concatenates '-'+finance_money. Money and quantities are
-- summed through CONVERT(decimal(18,2),..). Status codes are '1'/'2' text (never BIT/TINYINT(1):
-- the C# compares them with "1").
-- Exceptions: p_column.co_xh/co_weight/co_yes are INT (ORDER BY co_xh; int.Parse in C#);
-- p_setrole is keyed by the login name (ID).
-- Tables that the code never gives a key (p_chittyitem, p_log, p_ordertrance, p_sms, p_payitem)
-- get an AUTO_INCREMENT id that the code does not name.
-- Defaults: columns that the code's INSERTs leave out but whose filters need a value (for example
-- s_arstate!='2', chitty_state!='2', finance_state='1') default to the value the code's own
-- "undo" statements write back ('1' = not yet done; corp_state '2' = active, as the pickers
-- select corp_state='2').
-- Not created: x_driver, p_chitem, p_proitem, and p_chitty.pro_name/pro_pack/pro_code/
-- chitty_ordercode/s_tel/s_tel2/s_mobile/s_remark. They appear only in statements that fail on
-- SQL Server too (typos / leftovers); adding pro_name/pro_pack to p_chitty would also shadow the
-- f_str()/f_packstr() aliases of the same names in the many "select a.*, ... as pro_name" lists.
--
-- All tables: InnoDB, utf8mb4 / utf8mb4_general_ci, ROW_FORMAT=DYNAMIC (p_chitty has 106 columns;
-- VARCHAR(64) in utf8mb4 is over 255 bytes, so InnoDB may keep long values off-page and the
-- row stays under the 8126-byte limit).

SET NAMES utf8mb4 COLLATE utf8mb4_general_ci;

-- areas / destinations (地区)
CREATE TABLE p_area (
  area_id   INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  area_name VARCHAR(64) NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci ROW_FORMAT=DYNAMIC;

-- bank accounts (银行账户)
CREATE TABLE p_bank (
  bank_id   INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  bank_name VARCHAR(64) NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci ROW_FORMAT=DYNAMIC;

-- b-corp list
CREATE TABLE p_bcorp (
  bcorp_id   INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  bcorp_name VARCHAR(64) NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci ROW_FORMAT=DYNAMIC;

-- vehicles (车辆)
CREATE TABLE p_car (
  car_id    INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  car_code  VARCHAR(64) NULL,
  car_state VARCHAR(64) NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci ROW_FORMAT=DYNAMIC;

-- waybills (运单)
CREATE TABLE p_chitty (
  chitty_id                 INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  chitty_code               VARCHAR(64) NULL,
  chitty_corporder          VARCHAR(64) NULL,
  chitty_time               VARCHAR(64) NULL,
  chitty_fromnetwork        VARCHAR(64) NULL,
  chitty_toarea             VARCHAR(64) NULL,
  chitty_tonetwork          VARCHAR(64) NULL,
  chitty_corp               VARCHAR(64) NULL,
  chitty_company            VARCHAR(100) NULL,
  chitty_tel                VARCHAR(64) NULL,
  chitty_mobile             VARCHAR(64) NULL,
  chitty_add                VARCHAR(200) NULL,
  chitty_corp2              VARCHAR(64) NULL,
  chitty_company2           VARCHAR(100) NULL,
  chitty_tel2               VARCHAR(64) NULL,
  chitty_mobile2            VARCHAR(64) NULL,
  chitty_add2               VARCHAR(200) NULL,
  chitty_remark             VARCHAR(500) NULL,
  chitty_jh                 VARCHAR(64) NULL,
  chitty_dhfh               VARCHAR(64) NULL,
  chitty_shsm               VARCHAR(64) NULL,
  chitty_kp                 VARCHAR(64) NULL,
  chitty_qhd                VARCHAR(64) NULL,
  chitty_receiptamount      VARCHAR(64) NULL,
  chitty_tranmoney          VARCHAR(64) NULL,
  chitty_pickupmoney        VARCHAR(64) NULL,
  chitty_delivermoney       VARCHAR(64) NULL,
  chitty_insure             VARCHAR(64) NULL,
  chitty_insuremoney        VARCHAR(64) NULL,
  chitty_othermoney         VARCHAR(64) NULL,
  chitty_money              VARCHAR(64) NULL,
  chitty_billsort           VARCHAR(64) NULL,
  chitty_repaymoney         VARCHAR(64) NULL,
  chitty_pickmoney          VARCHAR(64) NULL,
  chitty_receiptmoney       VARCHAR(64) NULL,
  chitty_monthmoney         VARCHAR(64) NULL,
  chitty_dsmoney            VARCHAR(64) NULL,
  chitty_dssxfmoney         VARCHAR(64) NULL,
  chitty_bgfmoney           VARCHAR(64) NULL,
  chitty_man                VARCHAR(64) NULL,
  chitty_oper               VARCHAR(64) NULL,
  chitty_state              VARCHAR(64) NULL,
  chitty_stowagecode        VARCHAR(64) NULL,
  chitty_stowagestate       VARCHAR(64) NULL DEFAULT '1',
  chitty_fstowagestate      VARCHAR(64) NULL DEFAULT '1',
  chitty_fstowagetime       VARCHAR(64) NULL,
  chitty_fartime            VARCHAR(64) NULL,
  chitty_farsmsstate        VARCHAR(64) NULL,
  chitty_farsmsawoketime    VARCHAR(64) NULL,
  chitty_zxmoney            VARCHAR(64) NULL,
  chitty_fb                 VARCHAR(64) NULL,
  chitty_tofnetwork         VARCHAR(64) NULL,
  chitty_ycorp              VARCHAR(64) NULL,
  chitty_stowagetime        VARCHAR(64) NULL,
  chitty_fcstate            VARCHAR(64) NULL DEFAULT '1',
  chitty_fctime             VARCHAR(64) NULL,
  chitty_arstate            VARCHAR(64) NULL,
  chitty_artime             VARCHAR(64) NULL,
  chitty_delivercode        VARCHAR(64) NULL,
  chitty_deliverstate       VARCHAR(64) NULL DEFAULT '1',
  chitty_delivertime        VARCHAR(64) NULL,
  chitty_signstate          VARCHAR(64) NULL,
  chitty_signtime           VARCHAR(64) NULL,
  chitty_signsms            VARCHAR(64) NULL,
  chitty_zzyscode           VARCHAR(64) NULL,
  chitty_zzysstate          VARCHAR(64) NULL DEFAULT '1',
  chitty_zzystime           VARCHAR(64) NULL,
  chitty_pickstate          VARCHAR(64) NULL DEFAULT '1',
  chitty_pickman            VARCHAR(64) NULL,
  chitty_picktime           VARCHAR(64) NULL,
  chitty_dsstate            VARCHAR(64) NULL,
  chitty_shman              VARCHAR(64) NULL,
  chitty_shcard             VARCHAR(64) NULL,
  chitty_slman              VARCHAR(64) NULL,
  chitty_ycstate            VARCHAR(64) NULL,
  chitty_bgf                VARCHAR(64) NULL,
  chitty_pickxfmoney        VARCHAR(64) NULL,
  chitty_pickqfmoney        VARCHAR(64) NULL,
  chitty_pickremark         VARCHAR(500) NULL,
  chitty_billrepaymoney     VARCHAR(64) NULL,
  chitty_billpickmoney      VARCHAR(64) NULL,
  chitty_billreceiptmoney   VARCHAR(64) NULL,
  chitty_billmonthmoney     VARCHAR(64) NULL,
  chitty_isbill             VARCHAR(64) NULL,
  chitty_billremark         VARCHAR(500) NULL,
  chitty_billoperman        VARCHAR(64) NULL,
  chitty_arsmsstate         VARCHAR(64) NULL,
  chitty_artelawoketime     VARCHAR(64) NULL,
  chitty_arsmsawoketime     VARCHAR(64) NULL,
  chitty_arremark           VARCHAR(500) NULL,
  chitty_thfmoney           VARCHAR(64) NULL,
  chitty_receiptstate       VARCHAR(64) NULL,
  chitty_receipttime        VARCHAR(64) NULL,
  chitty_receiptreturnstate VARCHAR(64) NULL DEFAULT '1',
  chitty_receiptreturntime  VARCHAR(64) NULL,
  chitty_receiptreturndcom  VARCHAR(64) NULL,
  chitty_receiptreturndcode VARCHAR(64) NULL,
  chitty_receiptarrivestate VARCHAR(64) NULL,
  chitty_receiptarrivetime  VARCHAR(64) NULL,
  chitty_receiptysstate     VARCHAR(64) NULL DEFAULT '1',
  chitty_receiptystime      VARCHAR(64) NULL,
  chitty_receiptfcstate     VARCHAR(64) NULL DEFAULT '1',
  chitty_receiptfctime      VARCHAR(64) NULL,
  chitty_ywmoney            VARCHAR(64) NULL,
  chitty_farstate           VARCHAR(64) NULL DEFAULT '1',
  chitty_fstowagecode       VARCHAR(64) NULL,
  KEY ix_p_chitty_chitty_code (chitty_code)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci ROW_FORMAT=DYNAMIC;

-- waybill goods lines (运单货物)
CREATE TABLE p_chittyitem (
  item_id          INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  item_amount      VARCHAR(64) NULL,
  item_buck        VARCHAR(64) NULL,
  item_chitty      VARCHAR(64) NULL,
  item_insuremoney VARCHAR(64) NULL,
  item_money       VARCHAR(64) NULL,
  item_name        VARCHAR(64) NULL,
  item_pack        VARCHAR(64) NULL,
  item_price       VARCHAR(64) NULL,
  item_pricesort   VARCHAR(64) NULL,
  item_weight      VARCHAR(64) NULL,
  KEY ix_p_chittyitem_item_chitty (item_chitty)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci ROW_FORMAT=DYNAMIC;

-- grid column sets per screen (列设置)
CREATE TABLE p_column (
  co_id       INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  co_dataname VARCHAR(64) NULL,
  co_name     VARCHAR(64) NULL,
  co_sort     VARCHAR(64) NULL,
  co_weight   INT NULL,
  co_xh       INT NULL,
  co_yes      INT NULL,
  KEY ix_p_column_co_sort_co_xh (co_sort, co_xh)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci ROW_FORMAT=DYNAMIC;

-- own company, for printing (公司信息)
CREATE TABLE p_company (
  c_id       INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  c_add      VARCHAR(200) NULL,
  c_bank     VARCHAR(64) NULL,
  c_bankcode VARCHAR(64) NULL,
  c_fax      VARCHAR(64) NULL,
  c_mail     VARCHAR(64) NULL,
  c_name     VARCHAR(64) NULL,
  c_remark   VARCHAR(500) NULL,
  c_taxcode  VARCHAR(64) NULL,
  c_tel      VARCHAR(64) NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci ROW_FORMAT=DYNAMIC;

-- customers: corp_sort 1 shipper, 2 consignee (客户)
CREATE TABLE p_corp (
  corp_id      INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  corp_add     VARCHAR(200) NULL,
  corp_company VARCHAR(100) NULL,
  corp_mobile  VARCHAR(64) NULL,
  corp_name    VARCHAR(64) NULL,
  corp_sort    VARCHAR(64) NULL,
  corp_state   VARCHAR(64) NULL DEFAULT '2',
  corp_tel     VARCHAR(64) NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci ROW_FORMAT=DYNAMIC;

-- delivery runs (送货单)
CREATE TABLE p_deliver (
  d_id      INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  d_carcode VARCHAR(64) NULL,
  d_code    VARCHAR(64) NULL,
  d_driver  VARCHAR(64) NULL,
  d_mobile  VARCHAR(64) NULL,
  d_money   VARCHAR(64) NULL,
  d_network VARCHAR(64) NULL,
  d_oper    VARCHAR(64) NULL,
  d_qfmoney VARCHAR(64) NULL,
  d_remark  VARCHAR(500) NULL,
  d_time    VARCHAR(64) NULL,
  d_xfmoney VARCHAR(64) NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci ROW_FORMAT=DYNAMIC;

-- delivery run <-> waybill
CREATE TABLE p_deliveritem (
  item_id     INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  item_chitty VARCHAR(64) NULL,
  item_code   VARCHAR(64) NULL,
  KEY ix_p_deliveritem_item_code (item_code),
  KEY ix_p_deliveritem_item_chitty (item_chitty)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci ROW_FORMAT=DYNAMIC;

-- drivers (驾驶员)
CREATE TABLE p_driver (
  driver_id     INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  driver_mobile VARCHAR(64) NULL,
  driver_name   VARCHAR(64) NULL,
  driver_state  VARCHAR(64) NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci ROW_FORMAT=DYNAMIC;

-- receivables / payables ledger (财务)
CREATE TABLE p_finance (
  finance_id         INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  finance_anction    VARCHAR(64) NULL,
  finance_billbank   VARCHAR(64) NULL DEFAULT '',
  finance_billman    VARCHAR(64) NULL DEFAULT '',
  finance_billremark VARCHAR(500) NULL DEFAULT '',
  finance_billtime   VARCHAR(64) NULL DEFAULT '',
  finance_carcode    VARCHAR(64) NULL,
  finance_cashmoney  VARCHAR(64) NULL DEFAULT '0',
  finance_code       VARCHAR(64) NULL,
  finance_corp       VARCHAR(64) NULL,
  finance_driver     VARCHAR(64) NULL,
  finance_income     VARCHAR(64) NULL,
  finance_money      VARCHAR(64) NULL,
  finance_network    VARCHAR(64) NULL,
  finance_oil        VARCHAR(64) NULL,
  finance_oper       VARCHAR(64) NULL,
  finance_opertime   VARCHAR(64) NULL,
  finance_repair     VARCHAR(64) NULL,
  finance_sort       VARCHAR(64) NULL,
  finance_state      VARCHAR(64) NULL DEFAULT '1',
  finance_time       VARCHAR(64) NULL,
  finance_tonetwork  VARCHAR(64) NULL,
  finance_ycorp      VARCHAR(64) NULL,
  finance_zcorp      VARCHAR(64) NULL,
  KEY ix_p_finance_finance_code (finance_code)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci ROW_FORMAT=DYNAMIC;

-- loads to the distribution centre (分拨配载)
CREATE TABLE p_fstowage (
  s_id          INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  s_arstate     VARCHAR(64) NULL DEFAULT '1',
  s_artime      VARCHAR(64) NULL,
  s_carcode     VARCHAR(64) NULL,
  s_code        VARCHAR(64) NULL,
  s_driver      VARCHAR(64) NULL,
  s_fcstate     VARCHAR(64) NULL DEFAULT '1',
  s_fromnetwork VARCHAR(64) NULL,
  s_mobile      VARCHAR(64) NULL,
  s_money       VARCHAR(64) NULL,
  s_oper        VARCHAR(64) NULL,
  s_qfmoney     VARCHAR(64) NULL,
  s_remark      VARCHAR(500) NULL,
  s_time        VARCHAR(64) NULL,
  s_tonetwork   VARCHAR(64) NULL,
  s_xfmoney     VARCHAR(64) NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci ROW_FORMAT=DYNAMIC;

-- fstowage <-> waybill
CREATE TABLE p_fstowageitem (
  item_id     INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  item_chitty VARCHAR(64) NULL,
  item_code   VARCHAR(64) NULL,
  KEY ix_p_fstowageitem_item_code (item_code),
  KEY ix_p_fstowageitem_item_chitty (item_chitty)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci ROW_FORMAT=DYNAMIC;

-- other income / expense (收支)
CREATE TABLE p_income (
  income_id     INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  income_bank   VARCHAR(64) NULL,
  income_man    VARCHAR(64) NULL,
  income_money  VARCHAR(64) NULL,
  income_name   VARCHAR(64) NULL,
  income_oper   VARCHAR(64) NULL,
  income_remark VARCHAR(500) NULL,
  income_sort   VARCHAR(64) NULL,
  income_time   VARCHAR(64) NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci ROW_FORMAT=DYNAMIC;

-- door pickup runs (接货单)
CREATE TABLE p_jh (
  jh_id        INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  jh_carcode   VARCHAR(64) NULL,
  jh_code      VARCHAR(64) NULL,
  jh_driver    VARCHAR(64) NULL,
  jh_money     VARCHAR(64) NULL,
  jh_network   VARCHAR(64) NULL,
  jh_oper      VARCHAR(64) NULL,
  jh_qfmoney   VARCHAR(64) NULL,
  jh_remark    VARCHAR(500) NULL,
  jh_state     VARCHAR(64) NULL DEFAULT '1',
  jh_statetime VARCHAR(64) NULL,
  jh_time      VARCHAR(64) NULL,
  jh_xfmoney   VARCHAR(64) NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci ROW_FORMAT=DYNAMIC;

-- pickup run <-> reservation
CREATE TABLE p_jhitem (
  item_id     INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  item_chitty VARCHAR(64) NULL,
  item_code   VARCHAR(64) NULL,
  KEY ix_p_jhitem_item_code (item_code),
  KEY ix_p_jhitem_item_chitty (item_chitty)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci ROW_FORMAT=DYNAMIC;

-- login log (登录日志)
CREATE TABLE p_log (
  l_id        INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  l_logincpu  VARCHAR(64) NULL,
  l_loginmach VARCHAR(64) NULL,
  l_loginname VARCHAR(64) NULL,
  l_loginrole VARCHAR(64) NULL,
  l_logintime VARCHAR(64) NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci ROW_FORMAT=DYNAMIC;

-- login accounts and their 101 rights (用户权限)
CREATE TABLE p_logon (
  id                    INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  staff_id              VARCHAR(64) NULL,
  logonname             VARCHAR(64) NULL,
  logonpwd              VARCHAR(64) NULL,
  logon_networks        VARCHAR(500) NULL,
  s_corpviewadd         VARCHAR(64) NULL,
  s_corpingo            VARCHAR(64) NULL,
  s_corpupdate          VARCHAR(64) NULL,
  s_corpdel             VARCHAR(64) NULL,
  s_corpexportprint     VARCHAR(64) NULL,
  s_ychittyview         VARCHAR(64) NULL,
  s_ychittyadd          VARCHAR(64) NULL,
  s_ychittyupdate       VARCHAR(64) NULL,
  s_ychittydel          VARCHAR(64) NULL,
  s_ychittyexportprint  VARCHAR(64) NULL,
  s_jhview              VARCHAR(64) NULL,
  s_jhadd               VARCHAR(64) NULL,
  s_jhupdate            VARCHAR(64) NULL,
  s_jhdel               VARCHAR(64) NULL,
  s_jhexportprint       VARCHAR(64) NULL,
  s_chittyview          VARCHAR(64) NULL,
  s_chittyadd           VARCHAR(64) NULL,
  s_chittyupdate        VARCHAR(64) NULL,
  s_chittydel           VARCHAR(64) NULL,
  s_chittyexportprint   VARCHAR(64) NULL,
  s_stowageview         VARCHAR(64) NULL,
  s_stowageadd          VARCHAR(64) NULL,
  s_stowageupdate       VARCHAR(64) NULL,
  s_stowagedel          VARCHAR(64) NULL,
  s_stowageexportprint  VARCHAR(64) NULL,
  s_fc                  VARCHAR(64) NULL,
  s_ar                  VARCHAR(64) NULL,
  s_arawoke             VARCHAR(64) NULL,
  s_pick                VARCHAR(64) NULL,
  s_pickupdate          VARCHAR(64) NULL,
  s_deliverview         VARCHAR(64) NULL,
  s_deliveradd          VARCHAR(64) NULL,
  s_deliverupdate       VARCHAR(64) NULL,
  s_deliverdel          VARCHAR(64) NULL,
  s_deliverexportprint  VARCHAR(64) NULL,
  s_sign                VARCHAR(64) NULL,
  s_signupdate          VARCHAR(64) NULL,
  s_zzysview            VARCHAR(64) NULL,
  s_zzysadd             VARCHAR(64) NULL,
  s_zzysupdate          VARCHAR(64) NULL,
  s_zzysdel             VARCHAR(64) NULL,
  s_zzysexportprint     VARCHAR(64) NULL,
  s_receiptreturn       VARCHAR(64) NULL,
  s_receiptys           VARCHAR(64) NULL,
  s_receiptfc           VARCHAR(64) NULL,
  s_corpbill            VARCHAR(64) NULL,
  s_driverbill          VARCHAR(64) NULL,
  s_zzysbill            VARCHAR(64) NULL,
  s_networkbill         VARCHAR(64) NULL,
  s_income              VARCHAR(64) NULL,
  s_payitem             VARCHAR(64) NULL,
  s_car                 VARCHAR(64) NULL,
  s_driver              VARCHAR(64) NULL,
  s_oil                 VARCHAR(64) NULL,
  s_repair              VARCHAR(64) NULL,
  s_fcstock             VARCHAR(64) NULL,
  s_arstock             VARCHAR(64) NULL,
  s_corpjj              VARCHAR(64) NULL,
  s_bizrpt              VARCHAR(64) NULL,
  s_billrpt             VARCHAR(64) NULL,
  s_pickyc              VARCHAR(64) NULL,
  s_area                VARCHAR(64) NULL,
  s_network             VARCHAR(64) NULL,
  s_pack                VARCHAR(64) NULL,
  s_zcorp               VARCHAR(64) NULL,
  s_oilstation          VARCHAR(64) NULL,
  s_repairstation       VARCHAR(64) NULL,
  s_oilsort             VARCHAR(64) NULL,
  s_staff               VARCHAR(64) NULL,
  s_bank                VARCHAR(64) NULL,
  s_com                 VARCHAR(64) NULL,
  s_sys                 VARCHAR(64) NULL,
  s_oper                VARCHAR(64) NULL,
  s_log                 VARCHAR(64) NULL,
  s_sms                 VARCHAR(64) NULL,
  s_smsmb               VARCHAR(64) NULL,
  s_smsview             VARCHAR(64) NULL,
  s_databegin           VARCHAR(64) NULL,
  s_dzzysys             VARCHAR(64) NULL,
  s_otview              VARCHAR(64) NULL,
  s_otadd               VARCHAR(64) NULL,
  s_otupdate            VARCHAR(64) NULL,
  s_otdel               VARCHAR(64) NULL,
  s_otexportprint       VARCHAR(64) NULL,
  s_ycorpbill           VARCHAR(64) NULL,
  s_ycorp               VARCHAR(64) NULL,
  s_backup              VARCHAR(64) NULL,
  s_restore             VARCHAR(64) NULL,
  s_zdset               VARCHAR(64) NULL,
  s_jhedit              VARCHAR(64) NULL,
  s_chittyedit          VARCHAR(64) NULL,
  s_bcorp               VARCHAR(64) NULL,
  s_jhtally             VARCHAR(64) NULL,
  s_mb                  VARCHAR(64) NULL,
  s_fstowageview        VARCHAR(64) NULL,
  s_fstowageadd         VARCHAR(64) NULL,
  s_fstowageupdate      VARCHAR(64) NULL,
  s_fstowagedel         VARCHAR(64) NULL,
  s_fstowageexportprint VARCHAR(64) NULL,
  s_fdstowage           VARCHAR(64) NULL,
  s_edithchitty         VARCHAR(64) NULL,
  KEY ix_p_logon_logonname (logonname),
  KEY ix_p_logon_staff_id (staff_id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci ROW_FORMAT=DYNAMIC;

-- branches; network_fb 2 = distribution centre (网点)
CREATE TABLE p_network (
  network_id   INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  network_area VARCHAR(64) NULL,
  network_fb   VARCHAR(64) NULL,
  network_name VARCHAR(64) NULL,
  network_tel  VARCHAR(64) NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci ROW_FORMAT=DYNAMIC;

-- fuel records (加油)
CREATE TABLE p_oil (
  o_id         INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  o_amount     VARCHAR(64) NULL,
  o_carcode    VARCHAR(64) NULL,
  o_code       VARCHAR(64) NULL,
  o_driver     VARCHAR(64) NULL,
  o_money      VARCHAR(64) NULL,
  o_network    VARCHAR(64) NULL,
  o_oilsort    VARCHAR(64) NULL,
  o_oilstation VARCHAR(64) NULL,
  o_oper       VARCHAR(64) NULL,
  o_price      VARCHAR(64) NULL,
  o_remark     VARCHAR(500) NULL,
  o_time       VARCHAR(64) NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci ROW_FORMAT=DYNAMIC;

-- fuel types (油品)
CREATE TABLE p_oilsort (
  oilsort_id   INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  oilsort_name VARCHAR(64) NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci ROW_FORMAT=DYNAMIC;

-- fuel stations (加油站)
CREATE TABLE p_oilstation (
  oilstation_id   INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  oilstation_name VARCHAR(64) NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci ROW_FORMAT=DYNAMIC;

-- waybill tracking events (运单跟踪)
CREATE TABLE p_ordertrance (
  ot_id      INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  ot_chitty  VARCHAR(64) NULL,
  ot_content VARCHAR(500) NULL,
  ot_network VARCHAR(64) NULL,
  ot_oper    VARCHAR(64) NULL,
  ot_sort    VARCHAR(64) NULL,
  ot_time    VARCHAR(64) NULL,
  KEY ix_p_ordertrance_ot_chitty (ot_chitty)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci ROW_FORMAT=DYNAMIC;

-- packing types (包装)
CREATE TABLE p_pack (
  pack_id   INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  pack_name VARCHAR(64) NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci ROW_FORMAT=DYNAMIC;

-- income detail lines (only deleted by the present code)
CREATE TABLE p_payitem (
  payitem_id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  income_id  VARCHAR(64) NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci ROW_FORMAT=DYNAMIC;

-- product names (API/ProMgr)
CREATE TABLE p_pro (
  pro_id   INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  pro_code VARCHAR(64) NULL,
  pro_name VARCHAR(64) NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci ROW_FORMAT=DYNAMIC;

-- repair records (维修)
CREATE TABLE p_repair (
  r_id            INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  r_carcode       VARCHAR(64) NULL,
  r_code          VARCHAR(64) NULL,
  r_driver        VARCHAR(64) NULL,
  r_money         VARCHAR(64) NULL,
  r_network       VARCHAR(64) NULL,
  r_oper          VARCHAR(64) NULL,
  r_remark        VARCHAR(500) NULL,
  r_repairstation VARCHAR(64) NULL,
  r_time          VARCHAR(64) NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci ROW_FORMAT=DYNAMIC;

-- repair shops (维修站)
CREATE TABLE p_repairstation (
  repairstation_id   INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  repairstation_name VARCHAR(64) NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci ROW_FORMAT=DYNAMIC;

-- per-login extra rights, keyed by the login name (ID)
CREATE TABLE p_setrole (
  ID        VARCHAR(64) NOT NULL PRIMARY KEY,
  s_network VARCHAR(64) NULL,
  s_order   VARCHAR(64) NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci ROW_FORMAT=DYNAMIC;

-- SMS log (短信记录)
CREATE TABLE p_sms (
  sms_id      INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  sms_content VARCHAR(500) NULL,
  sms_mobile  VARCHAR(64) NULL,
  sms_network VARCHAR(64) NULL,
  sms_sort    VARCHAR(64) NULL,
  sms_state   VARCHAR(64) NULL,
  sms_time    VARCHAR(64) NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci ROW_FORMAT=DYNAMIC;

-- SMS templates: 1 arrival, 2 pickup, 3 sign (短信模板)
CREATE TABLE p_smsmb (
  smsmb_id      INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  smsmb_content VARCHAR(500) NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci ROW_FORMAT=DYNAMIC;

-- staff (员工)
CREATE TABLE p_staff (
  staff_id      INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  staff_name    VARCHAR(64) NULL,
  staff_network VARCHAR(64) NULL,
  staff_state   VARCHAR(64) NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci ROW_FORMAT=DYNAMIC;

-- line-haul loads (配载单)
CREATE TABLE p_stowage (
  s_id             INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  s_arstate        VARCHAR(64) NULL DEFAULT '1',
  s_carcode        VARCHAR(64) NULL,
  s_code           VARCHAR(64) NULL,
  s_driver         VARCHAR(64) NULL,
  s_fcstate        VARCHAR(64) NULL DEFAULT '1',
  s_fctime         VARCHAR(64) NULL,
  s_fromnetwork    VARCHAR(64) NULL,
  s_mobile         VARCHAR(64) NULL,
  s_money          VARCHAR(64) NULL,
  s_oper           VARCHAR(64) NULL,
  s_qfmoney        VARCHAR(64) NULL,
  s_remark         VARCHAR(500) NULL,
  s_time           VARCHAR(64) NULL,
  s_tonetwork      VARCHAR(64) NULL,
  s_waynetwork     VARCHAR(64) NULL,
  s_waynetworkname VARCHAR(64) NULL,
  s_xfmoney        VARCHAR(64) NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci ROW_FORMAT=DYNAMIC;

-- stowage <-> waybill
CREATE TABLE p_stowageitem (
  item_id     INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  item_chitty VARCHAR(64) NULL,
  item_code   VARCHAR(64) NULL,
  KEY ix_p_stowageitem_item_code (item_code),
  KEY ix_p_stowageitem_item_chitty (item_chitty)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci ROW_FORMAT=DYNAMIC;

-- settings, single row sys_id=1 (系统设置)
CREATE TABLE p_sysset (
  sys_id         INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  sys_arsms      VARCHAR(64) NULL,
  sys_bqfs       VARCHAR(64) NULL,
  sys_chittyqz   VARCHAR(64) NULL,
  sys_codeday    VARCHAR(64) NULL,
  sys_codeljfh   VARCHAR(64) NULL,
  sys_codelsws   VARCHAR(64) NULL,
  sys_codemonth  VARCHAR(64) NULL,
  sys_codeyear   VARCHAR(64) NULL,
  sys_deliverqz  VARCHAR(64) NULL,
  sys_fb         VARCHAR(64) NULL,
  sys_fstowageqz VARCHAR(64) NULL,
  sys_jhqz       VARCHAR(64) NULL,
  sys_picksms    VARCHAR(64) NULL,
  sys_pricesort  VARCHAR(64) NULL,
  sys_signsms    VARCHAR(64) NULL,
  sys_sm         VARCHAR(64) NULL,
  sys_smspwd     VARCHAR(64) NULL,
  sys_smsuid     VARCHAR(64) NULL,
  sys_stowageqz  VARCHAR(64) NULL,
  sys_sxf        VARCHAR(64) NULL,
  sys_unit       VARCHAR(64) NULL,
  sys_ychittyqz  VARCHAR(64) NULL,
  sys_zzysqz     VARCHAR(64) NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci ROW_FORMAT=DYNAMIC;

-- reservations / pickup requests (预约单)
CREATE TABLE p_ychitty (
  chitty_id          INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  chitty_add         VARCHAR(200) NULL,
  chitty_add2        VARCHAR(200) NULL,
  chitty_code        VARCHAR(64) NULL,
  chitty_company     VARCHAR(100) NULL,
  chitty_company2    VARCHAR(100) NULL,
  chitty_corp        VARCHAR(64) NULL,
  chitty_corp2       VARCHAR(64) NULL,
  chitty_date        VARCHAR(64) NULL,
  chitty_fromnetwork VARCHAR(64) NULL,
  chitty_jhcode      VARCHAR(64) NULL,
  chitty_jhtime      VARCHAR(64) NULL,
  chitty_mobile      VARCHAR(64) NULL,
  chitty_mobile2     VARCHAR(64) NULL,
  chitty_oper        VARCHAR(64) NULL,
  chitty_opertime    VARCHAR(64) NULL,
  chitty_remark      VARCHAR(500) NULL,
  chitty_state       VARCHAR(64) NULL DEFAULT '1',
  chitty_tel         VARCHAR(64) NULL,
  chitty_tel2        VARCHAR(64) NULL,
  chitty_time        VARCHAR(64) NULL,
  chitty_toarea      VARCHAR(64) NULL,
  pro_amount         VARCHAR(64) NULL,
  pro_buck           VARCHAR(64) NULL,
  pro_name           VARCHAR(64) NULL,
  pro_pack           VARCHAR(64) NULL,
  pro_weight         VARCHAR(64) NULL,
  KEY ix_p_ychitty_chitty_code (chitty_code)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci ROW_FORMAT=DYNAMIC;

-- freight sources / business partners (货源单位)
CREATE TABLE p_ycorp (
  ycorp_id      INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  ycorp_add     VARCHAR(200) NULL,
  ycorp_fax     VARCHAR(64) NULL,
  ycorp_im      VARCHAR(64) NULL,
  ycorp_linkman VARCHAR(64) NULL,
  ycorp_mail    VARCHAR(64) NULL,
  ycorp_mobile  VARCHAR(64) NULL,
  ycorp_name    VARCHAR(64) NULL,
  ycorp_remark  VARCHAR(500) NULL,
  ycorp_state   VARCHAR(64) NULL,
  ycorp_tel     VARCHAR(64) NULL,
  ycorp_yfmoney VARCHAR(64) NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci ROW_FORMAT=DYNAMIC;

-- transfer carriers (中转单位)
CREATE TABLE p_zcorp (
  zcorp_id     INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  zcorp_add    VARCHAR(200) NULL,
  zcorp_mobile VARCHAR(64) NULL,
  zcorp_name   VARCHAR(64) NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci ROW_FORMAT=DYNAMIC;

-- transfer shipments (中转)
CREATE TABLE p_zzys (
  z_id         INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  z_anction    VARCHAR(64) NULL,
  z_carcode    VARCHAR(64) NULL,
  z_code       VARCHAR(64) NULL,
  z_driver     VARCHAR(64) NULL,
  z_jhsort     VARCHAR(64) NULL,
  z_money      VARCHAR(64) NULL,
  z_network    VARCHAR(64) NULL,
  z_oper       VARCHAR(64) NULL,
  z_qfmoney    VARCHAR(64) NULL,
  z_remark     VARCHAR(500) NULL,
  z_shfmoney   VARCHAR(64) NULL,
  z_shfqfmoney VARCHAR(64) NULL,
  z_shfxfmoney VARCHAR(64) NULL,
  z_time       VARCHAR(64) NULL,
  z_xfmoney    VARCHAR(64) NULL,
  z_zcorp      VARCHAR(64) NULL,
  z_zzfmoney   VARCHAR(64) NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci ROW_FORMAT=DYNAMIC;

-- transfer <-> waybill
CREATE TABLE p_zzysitem (
  item_id     INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  item_chitty VARCHAR(64) NULL,
  item_code   VARCHAR(64) NULL,
  KEY ix_p_zzysitem_item_code (item_code),
  KEY ix_p_zzysitem_item_chitty (item_chitty)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci ROW_FORMAT=DYNAMIC;

-- dbo.f_str(code) / dbo.f_packstr(code): the goods names / packings of waybill `code`
-- (p_chittyitem.item_name / item_pack where item_chitty = code), joined with ',' in entry order;
-- NULL when the waybill has no items. The SQL calls them as dbo.f_str(..); the statement
-- translator strips "dbo.", so they live in the application database.
-- Single-statement bodies: no DELIMITER needed. SQL SECURITY INVOKER: they run with the caller's
-- rights, so they don't depend on the account that loaded this file.
DROP FUNCTION IF EXISTS f_str;
CREATE FUNCTION f_str(code VARCHAR(64)) RETURNS VARCHAR(4000)
  READS SQL DATA SQL SECURITY INVOKER
  RETURN (SELECT LEFT(GROUP_CONCAT(item_name ORDER BY item_id SEPARATOR ','), 4000)
            FROM p_chittyitem WHERE item_chitty = code);

DROP FUNCTION IF EXISTS f_packstr;
CREATE FUNCTION f_packstr(code VARCHAR(64)) RETURNS VARCHAR(4000)
  READS SQL DATA SQL SECURITY INVOKER
  RETURN (SELECT LEFT(GROUP_CONCAT(item_pack ORDER BY item_id SEPARATOR ','), 4000)
            FROM p_chittyitem WHERE item_chitty = code);

-- Tables of the application server's stand-in (PostgreSQL). Re-runnable: drops and creates.

-- == base codes, blocks, judge standards ==
-- Base codes (combos, grid editors): ID_ the code, Name_ its text, Sort_Code the code sort.
DROP TABLE IF EXISTS scm_base_info CASCADE;
CREATE TABLE scm_base_info (id_ varchar PRIMARY KEY, name_ varchar, sort_code varchar, memo1 varchar, memo2 varchar);
INSERT INTO scm_base_info (id_, name_, sort_code) VALUES
('300201','白班','3002'),('300202','中班','3002'),('300203','夜班','3002'),
('300301','甲班','3003'),('300302','乙班','3003'),('300303','丙班','3003'),('300304','丁班','3003'),
('491501','按炉取样','4915'),('491502','按批取样','4915'),('491503','逐张取样','4915'),
('4001HB1','厚板厂','4001'),('4001ZB1','中板厂','4001'),('4001GX1','一高线','4001'),('4001GX2','二高线','4001'),('4001BC1','棒材厂','4001'),
('400201','初样','4002'),('400202','复样','4002'),('400203','加样','4002'),
('420101','初样','4201'),('420102','复样','4201'),('430101','初样','4301'),('430102','复样','4301'),
('402201','头部','4022'),('402202','尾部','4022'),('402203','中部','4022'),('402204','1/4宽度处','4022'),
('402205','边部','4022'),('402206','心部','4022'),('402207','盘卷端部','4022'),
('400401','碳素结构钢','4004'),('400402','低合金高强度钢','4004'),('400403','船体结构钢','4004'),('400404','桥梁钢','4004'),
('401101','GB/T 1591-2018','4011'),('401102','GB/T 700-2006','4011'),('401103','GB/T 712-2011','4011'),('401104','GB/T 714-2015','4011'),('401105','GB/T 24238-2017','4011'),
('403001','结构用','4030'),('403002','船用','4030'),('403003','桥梁用','4030'),('403004','拉拔用','4030'),
('102901','热轧','1029'),('102902','正火','1029'),('102903','控轧','1029'),
('102201','CCS','1022'),('102202','ABS','1022'),('102203','DNV','1022'),('102204','LR','1022'),
('103001','不探伤','1030'),('103002','探伤I级','1030'),('103003','探伤II级','1030'),
('401201','合格','4012'),('401202','不合格','4012'),('401203','改判','4012'),
('401301','性能不合','4013'),('401302','表面缺陷','4013'),('401303','尺寸超差','4013'),
('401401','定尺','4014'),('401402','非定尺','4014'),('401901','切边','4019'),('401902','不切边','4019'),
('500301','已判定','5003'),('500302','未判定','5003'),
('501601','封锁','5016'),('501602','在库','5016'),('501603','已出库','5016');
-- Test items: 4008 mechanical (MEMO2 00 plate, 10 wire rod, 20 both), 4009 and 40088x inspection items.
INSERT INTO scm_base_info (id_, name_, sort_code, memo2) VALUES
('40080101','化学成分','4008','20'),('40082001','拉伸','4008','20'),('40082002','弯曲','4008','00'),
('40083001','冲击','4008','00'),('40083002','Z向拉伸','4008','00'),('40084001','面缩率','4008','10'),
('40084002','顶锻','4008','10'),('40084003','脱碳层','4008','10'),
('40090101','表面质量','4009',NULL),('40090201','外形尺寸','4009',NULL),('40090601','探伤','4009',NULL),
('40088001','不平度','4008',NULL),('40088003','镰刀弯','4008',NULL);

DROP TABLE IF EXISTS uam_user CASCADE;
CREATE TABLE uam_user (userid varchar PRIMARY KEY, name varchar);
INSERT INTO uam_user VALUES ('zj001','张军'),('lm002','李明'),('wq003','王强');

-- Orders/contracts the blocks are allotted to (JUDGETYPE: lot type for judging, '1' by heat lot, '2' product sample).
DROP TABLE IF EXISTS sal_order CASCADE;
CREATE TABLE sal_order (orderno varchar PRIMARY KEY, pactno varchar, pactindex varchar, checkorg varchar, ischeckscar varchar,
 isspecial varchar, orderspecial varchar, ordercontent varchar, multisteelname varchar, samplingrequest varchar,
 issamplingrequest varchar, judgetype varchar, sample varchar, rule varchar, cutsidestate varchar, heatdeal varchar,
 heatroll varchar, controlroll varchar, isheatroll varchar, tmcp varchar, standrollerroll varchar, pilecold varchar, quench varchar);
INSERT INTO sal_order VALUES
('DD0001','HT2024-001','JH-0001','102201','103002','1','-40℃冲击','船板,船级社认证','AH36/DH36','每炉取拉伸冲击各1组','491501','1','注意表面','401401','401901','0','1','1','0','1','0','0','0'),
('DD0002','HT2024-002','JH-0002',NULL,'103001','0',NULL,NULL,NULL,'每批取样','491502','2','逐张检验','401402','401902','1','0','0','1','0','0','1','0'),
('DD0003','HT2024-003','JH-0003',NULL,'103001','0','低温拉拔',NULL,'SWRH82B','每批取样','491502','1',NULL,NULL,NULL,'0','1','1','0','0','0','0','0');

-- Blocks (coils for the wire-rod lines) of each line: HB1, ZB1, GX1, GX2; RCL_STATE the heat-treatment no.
DROP TABLE IF EXISTS zjh_renew_units, kcz_turnofflist, zjx1_renew_units, zjx2_renew_units CASCADE;
CREATE TABLE zjh_renew_units (billetid varchar PRIMARY KEY, rollnumber varchar, planplanno varchar, planorderno varchar,
 orderno varchar, plancardnumber varchar, insteel varchar, ordersteel varchar, ply numeric, width numeric, length numeric,
 stoveno varchar, storagestatus varchar, usedstand varchar, purposeid varchar, hic varchar, determinantstate varchar,
 determinantresult varchar, judgeeasoncode varchar, determinantreason varchar, determinantcardnumber varchar, standarno varchar,
 use varchar, detectmarbookin varchar, attestationresult varchar, isclear varchar, samplingtype varchar, intime timestamp, rcl_state varchar);
CREATE TABLE kcz_turnofflist (LIKE zjh_renew_units INCLUDING ALL);
CREATE TABLE zjx1_renew_units (LIKE zjh_renew_units INCLUDING ALL);
CREATE TABLE zjx2_renew_units (LIKE zjh_renew_units INCLUDING ALL);
INSERT INTO zjh_renew_units (billetid, rollnumber, planplanno, planorderno, orderno, plancardnumber, insteel, ordersteel, ply, width, length,
 stoveno, storagestatus, usedstand, purposeid, hic, determinantstate, determinantcardnumber, standarno, use, samplingtype, intime, rcl_state) VALUES
('H5-00101.1','H5-00101','P0101','DD0001','DD0001','AH36','AH36','AH36',20,2500,12000,'5A00101','501602','401103','403002','0','500302',NULL,NULL,NULL,NULL,current_date + interval '1 hour','RC0001'),
('H5-00101.2','H5-00101','P0101','DD0001','DD0001','AH36','AH36','AH36',20,2500,12000,'5A00101','501602','401103','403002','0','500302',NULL,NULL,NULL,'400201',current_date + interval '1 hour','RC0001'),
('H5-00102.1','H5-00102','P0102','DD0002',NULL,'Q345B','Q345B',NULL,30,2200,10000,'5A00102','501601','401101','403001','0','500301','Q345B','401101','403001',NULL,current_date + interval '2 hours','RC0002'),
('H5-00090.1','H5-00090','P0090','DD0002','DD0002','Q235B','Q235B','Q235B',16,2000,8000,'5A00090','501602','401102','403001','0','500302',NULL,NULL,NULL,NULL,current_date - interval '3 days','000000');
INSERT INTO kcz_turnofflist (billetid, rollnumber, planplanno, planorderno, orderno, plancardnumber, insteel, ordersteel, ply, width, length,
 stoveno, storagestatus, usedstand, purposeid, hic, determinantstate, intime, rcl_state) VALUES
('Z5-00201.1','Z5-00201','P0201','DD0001','DD0001','DH36','DH36','DH36',12,1800,9000,'5B00201','501602','401103','403002','0','500302',current_date + interval '1 hour','000000'),
('Z5-00201.2','Z5-00201','P0201','DD0001','DD0001','DH36','DH36','DH36',14,1800,9000,'5B00201','501602','401103','403002','0','500302',current_date + interval '1 hour','000000'),
('Z5-00202.1','Z5-00202','P0202','DD0002','DD0002','Q345B','Q345B','Q345B',10,1800,8000,'5B00202','501602','401101','403001','0','500302',current_date + interval '3 hours','RZ0003');
INSERT INTO zjx1_renew_units (billetid, rollnumber, orderno, plancardnumber, insteel, ordersteel, ply, stoveno, storagestatus, usedstand, purposeid, determinantstate, intime, rcl_state) VALUES
('X1-00301.1','X1-00301','DD0003','SWRH82B','SWRH82B','SWRH82B',12.5,'5C00301','501602','401105','403004','500302',current_date + interval '1 hour','000000'),
('X1-00301.2','X1-00301','DD0003','SWRH82B','SWRH82B','SWRH82B',12.5,'5C00301','501602','401105','403004','500302',current_date + interval '1 hour','000000');
INSERT INTO zjx2_renew_units (billetid, rollnumber, orderno, plancardnumber, insteel, ordersteel, ply, stoveno, storagestatus, usedstand, purposeid, determinantstate, intime, rcl_state) VALUES
('X2-00401.1','X2-00401','DD0003','SWRH82B','SWRH82B','SWRH82B',6.5,'5D00401','501602','401105','403004','500302',current_date + interval '1 hour','000000'),
('X2-00402.1','X2-00402',NULL,'45#','45#',NULL,8,'5D00402','501602','401102','403004','500302',current_date + interval '2 hours','000000');

-- Blocks taken for sampling (one row each time a consignment detail takes a block).
DROP TABLE IF EXISTS pmcinfo_sel CASCADE;
CREATE TABLE pmcinfo_sel (id serial PRIMARY KEY, tablename varchar, billetid varchar, seluser varchar, seltime timestamp, plid varchar, heatprocessno varchar);

-- Steels of each line, and the judge steels of a line per catalog (ISVALID/ISSHARE '1'/'0').
DROP TABLE IF EXISTS pl_steel, pl_judgesteel CASCADE;
CREATE TABLE pl_steel (plid varchar, steelname varchar, PRIMARY KEY (plid, steelname));
INSERT INTO pl_steel VALUES ('4001HB1','AH36'),('4001HB1','Q345B'),('4001HB1','Q235B'),('4001HB1','Q370qD'),
('4001ZB1','DH36'),('4001ZB1','Q345B'),('4001ZB1','Q235B'),('4001GX1','SWRH82B'),('4001GX1','45#'),('4001GX2','SWRH82B'),('4001GX2','45#');
CREATE TABLE pl_judgesteel (id serial PRIMARY KEY, plid varchar, catalogid varchar, purposeid varchar, steelname varchar, hic varchar,
 standarddoc varchar, deliverystate varchar, description varchar, isvalid varchar, isshare varchar);
INSERT INTO pl_judgesteel (plid, catalogid, purposeid, steelname, hic, standarddoc, deliverystate, description, isvalid, isshare) VALUES
('4001HB1','400403','403002','AH36','0','401103','102901','AR 热轧态','1','0'),
('4001HB1','400403','403002','AH36','0','401103','102902','N 正火态','1','0'),
('4001HB1','400402','403001','Q345B','0','401101','102901','AR 热轧态','1','1'),
('4001HB1','400404','403003','Q370qD','1','401104','102903','TMCP','0','0'),
('4001ZB1','400403','403002','DH36','0','401103','102901','AR 热轧态','1','0'),
('4001ZB1','400401','403001','Q235B','0','401102','102901','AR 热轧态','1','0'),
('4001GX1','SWRH','403004','SWRH82B','0','401105','102903','AR 控冷','1','0'),
('4001GX2','SWRH','403004','SWRH82B','0','401105','102903','AR 控冷','1','0'),
('4001GX2','400401','403004','45#','0','401102','102901','AR 热轧态','1','0');

-- Operation history the screens record.
DROP TABLE IF EXISTS sys_operatehistory CASCADE;
CREATE TABLE sys_operatehistory (id serial PRIMARY KEY, loginname varchar, ip varchar, action varchar, tablename varchar, pkvals varchar, memo varchar, optime timestamp DEFAULT now());

-- == consignments, re-sample commissions, retest notices ==
-- Oracle compares substr(<date>,1,10) with to_date(...) as a day; the retest notices' where text does that.
CREATE OR REPLACE FUNCTION substr(timestamp, integer, integer) RETURNS date LANGUAGE sql IMMUTABLE
 AS $$ SELECT substr(to_char($1, 'YYYY-MM-DD HH24:MI:SS'), $2, $3)::date $$;

-- Sample consignments: WTBH = prefix (LXHB1: LX mechanical / JX inspection + line) + yyyymmdd + 3-digit sequence.
-- SENDER the registering user, REGISTER the sample carrier; accepted once the lab has RECEIVETIME; BZ 未发送/已发送.
DROP TABLE IF EXISTS lh_sample_consign_main, lh_sample_consign_detail CASCADE;
CREATE TABLE lh_sample_consign_main (wtbh varchar PRIMARY KEY, sendtime timestamp, duty_c varchar, duty_b varchar, sender varchar,
 receiver varchar, receivetime timestamp, register varchar, bz varchar DEFAULT '未发送');
-- Details: block, sampling type (4002/4201/4301 code), S_TYPE part (4022 code), test item codes/names ';'-separated,
-- MUIPHYTEST code#count;..., IMPACTNEEDD '1'/'0', ISELIGIBLE 合格/不合格 from the lab.
CREATE TABLE lh_sample_consign_detail (wtbh varchar, xh int, pid_mb_cb_id varchar, samplingtype varchar, steelname varchar,
 height_dia varchar, allphytestnames varchar, samplenumcount int, memo varchar, receivememo varchar, iseligible varchar,
 allphytestcodes varchar, smeltingid varchar, minheight numeric, maxheight numeric, impactneedd varchar DEFAULT '0',
 muiphytest varchar, s_type varchar, heatprocessno varchar, PRIMARY KEY (wtbh, xh));
INSERT INTO lh_sample_consign_main VALUES
('LXHB1' || to_char(current_date, 'YYYYMMDD') || '001', current_date + interval '8 hours', '白班', '甲班', 'zj001', 'lm002', current_date + interval '9 hours', '张军', '已发送'),
('LXHB1' || to_char(current_date, 'YYYYMMDD') || '002', current_date + interval '10 hours', '白班', '甲班', 'zj001', NULL, NULL, '张军', '未发送'),
('LXZB1' || to_char(current_date, 'YYYYMMDD') || '001', current_date + interval '10 hours', '白班', '乙班', 'wq003', NULL, NULL, '王强', '未发送');
INSERT INTO lh_sample_consign_detail (wtbh, xh, pid_mb_cb_id, samplingtype, steelname, height_dia, allphytestnames, samplenumcount,
 memo, receivememo, iseligible, allphytestcodes, smeltingid, minheight, maxheight, impactneedd, muiphytest, s_type, heatprocessno) VALUES
('LXHB1' || to_char(current_date, 'YYYYMMDD') || '001', 1, 'H5-00101.1', '400201', 'AH36;', '20', '拉伸;冲击', 2, NULL, '试样完好', '合格', '40082001;40083001', '5A00101', 18, 23, '1', '40083001#3', '402204', 'RC0001'),
('LXHB1' || to_char(current_date, 'YYYYMMDD') || '001', 2, 'H5-00090.1', '400201', 'Q235B;', '16', '拉伸', 1, NULL, '延伸率低', '不合格', '40082001', '5A00090', 14, 19, '0', NULL, '402204', '000000'),
('LXHB1' || to_char(current_date, 'YYYYMMDD') || '002', 1, 'H5-00102.1', '400201', 'Q345B;', '30', '拉伸;弯曲', 2, '加急', NULL, NULL, '40082001;40082002', '5A00102', 28, 33, '0', NULL, '402201', 'RC0002'),
('LXZB1' || to_char(current_date, 'YYYYMMDD') || '001', 1, 'Z5-00201.1', '420101', 'DH36;', '12', '拉伸;冲击', 2, NULL, NULL, NULL, '40082001;40083001', '5B00201', 10, 15, '1', NULL, '402204', '000000');

-- Test items a steel of a line needs (the consignment screen's automatic choice).
DROP TABLE IF EXISTS lh_phytest_require CASCADE;
CREATE TABLE lh_phytest_require (plid varchar, steelname varchar, phycode varchar, PRIMARY KEY (plid, steelname, phycode));
INSERT INTO lh_phytest_require VALUES ('4001HB1','AH36','40082001'),('4001HB1','AH36','40083001'),('4001HB1','Q345B','40082001'),
('4001HB1','Q345B','40082002'),('4001HB1','Q235B','40082001'),('4001ZB1','DH36','40082001'),('4001ZB1','DH36','40083001'),
('4001GX1','SWRH82B','40082001'),('4001GX1','SWRH82B','40084001'),('4001GX2','SWRH82B','40082001'),('4001GX2','SWRH82B','40084003'),
('4001GX2','SWRH82B','40090101');

-- Re-sample commissions (补样委托) of a line: QUALITYINCEPTSIGN '1' received by the sample room, else '0'.
DROP TABLE IF EXISTS lh_sample_addconsign CASCADE;
CREATE TABLE lh_sample_addconsign (id serial PRIMARY KEY, plid varchar, qualityinceptsign varchar DEFAULT '0', applyer varchar,
 applytime timestamp, rollnumber varchar, billetid varchar, steeltype varchar, recheckcontent varchar);
INSERT INTO lh_sample_addconsign (plid, applyer, applytime, rollnumber, billetid, steeltype, recheckcontent) VALUES
('4001HB1','lm002',current_date + interval '9 hours','H5-00090','H5-00090.1','Q235B','拉伸不合，补取拉伸2个'),
('4001ZB1','lm002',current_date + interval '9 hours','Z5-00201','Z5-00201.2','DH36','冲击补样3个'),
('4001GX1','lm002',current_date + interval '9 hours','X1-00301','X1-00301.1','SWRH82B','拉伸补样'),
('4001GX2','lm002',current_date + interval '9 hours','X2-00401','X2-00401.1','SWRH82B','脱碳层补样');

-- Retest notices (复样通知) of a line; open until AFFIRMER (left NULL) confirms.
DROP TABLE IF EXISTS lh_retest_msg CASCADE;
CREATE TABLE lh_retest_msg (pkey serial PRIMARY KEY, ori_cbid varchar, messagecontent varchar, sender varchar, sendtime timestamp,
 affirmer varchar, affirmtime timestamp, plid varchar);
INSERT INTO lh_retest_msg (ori_cbid, messagecontent, sender, sendtime, plid) VALUES
('H5-00090.1','H5-00090.1 拉伸不合格，请取复样','lm002',current_date + interval '9 hours','4001HB1'),
('Z5-00201.1','Z5-00201.1 冲击单值低，请取复样','lm002',current_date + interval '9 hours','4001ZB1'),
('X1-00301.1','X1-00301.1 面缩率低，请取复样','lm002',current_date + interval '9 hours','4001GX1'),
('X2-00401.1','X2-00401.1 脱碳层超标，请取复样','lm002',current_date + interval '9 hours','4001GX2');

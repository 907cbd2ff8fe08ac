-- MariaDB schema of the freight-forwarding system (db/schema.sql): loaded into a fresh database under sql_mode=MSSQL by scripts/env.sh.
-- Tables of the model classes (src/trd_*.cs, src/sky.cs, src/SKYERP-model.cs) plus the tables the other code reads or writes.
-- Types follow the models' SqlParameter declarations; dates and flags are strings ('yyyy-MM-dd', 'true'/'false', '是').
-- Column order = the model's properties, key first (forms add DataTable rows by position); [inout], [release], [float4] are reserved words.

CREATE TABLE trd_airaskorder (odr_id bigint AUTO_INCREMENT PRIMARY KEY, odr_serialnumber varchar(400), odr_number varchar(400), odr_type varchar(50), odr_fronttran varchar(400),
  odr_procode varchar(400), odr_tranitem varchar(400), odr_rate decimal(18,2), odr_tranpricetype varchar(400), odr_total decimal(18,2),
  odr_currency varchar(50), odr_mawbno varchar(400), odr_issuer varchar(50), odr_issuedate varchar(50), odr_issueaddr text,
  odr_airsettlemethod varchar(400), odr_otherpay_settlemethod varchar(400), odr_declarepay decimal(18,2), odr_trandeclare decimal(18,2),
  odr_transecure decimal(18,2), odr_otherpaytotal varchar(50), odr_otherpaydetail text, odr_leavestate varchar(50), odr_outordertype varchar(50),
  odr_state varchar(50), odr_packcounts int, odr_packtype varchar(50), odr_volumn decimal(18,2), odr_roughweight decimal(18,2),
  odr_chargeweight decimal(18,2), odr_goodssize varchar(50), odr_loadingport varchar(400), odr_transhipmentport varchar(400),
  odr_destinationport varchar(400), odr_destination varchar(400), odr_arriveportdate varchar(50), odr_transport varchar(400), odr_airline varchar(400),
  odr_flight varchar(400), odr_flydate varchar(50), odr_proname text, odr_shippingmark text, odr_consignor varchar(400), odr_consignorid int,
  odr_consignordetail text, odr_consignee varchar(400), odr_consigneeid int, odr_consigneedetail text, odr_notifyman varchar(400), odr_notifymanid int,
  odr_notifymandetail text, odr_distportproxy varchar(400), odr_distportproxyid int, odr_distportproxydetail text, odr_detail text, odr_notice varchar(50),
  airoperid int);
CREATE TABLE trd_airaskorder_pay (airpayid bigint AUTO_INCREMENT PRIMARY KEY, airaskorderid int, airpay_enname varchar(400), airpay_cnname varchar(400), airpay_counts int,
  airpay_price decimal(18,2), airpay_account decimal(18,2));
CREATE TABLE trd_airbooking (ab_id bigint AUTO_INCREMENT PRIMARY KEY, ab_serialnumber varchar(400), ab_proxy varchar(400), ab_proxycontract varchar(400), ab_proxytel varchar(400),
  ab_transport varchar(400), ab_trancontract varchar(400), ab_trantel varchar(400), ab_state varchar(50), ab_airline varchar(400), ab_flight varchar(400),
  ab_writeoffdate varchar(50), ab_date varchar(50), ab_maintranno varchar(400), ab_branchtranno varchar(400), ab_flydate varchar(50),
  ab_arrivedate varchar(50), ab_detail1 text, ab_transport2 varchar(400), ab_changeairline varchar(400), ab_changeflight varchar(400),
  ab_changestate varchar(50), ab_flyport varchar(400), ab_arrivedate2 varchar(50), ab_changeflydate varchar(50), ab_change_hawno varchar(400),
  ab_detail2 text, ab_notice varchar(400), airoperid int);
CREATE TABLE trd_aircar (ac_id bigint AUTO_INCREMENT PRIMARY KEY, ac_landfleet varchar(400), ac_landcontract varchar(400), ac_landtel varchar(400), ac_landstate varchar(50),
  ac_loadcontract varchar(400), ac_loadtel varchar(400), ac_loadtime varchar(50), ac_preloadtime varchar(50), ac_loadaddress text,
  ac_packnumber varchar(400), ac_leaveaddress text, ac_carlicense varchar(400), ac_driver varchar(400), ac_drivertel varchar(400), ac_landdetail text,
  ac_landfleet2 varchar(400), ac_landcontract2 varchar(400), ac_landtel2 varchar(400), ac_landnotice varchar(400), ac_landproxy2 varchar(400),
  ac_landloadport2 varchar(400), ac_landloadtime2 varchar(50), ac_landarrive2 varchar(400), ac_landdetail2 text, ac_landstate2 varchar(50),
  ac_serialnumber varchar(400), ac_notice varchar(400), airoperid int);
-- only deleted from (trd_airoperlist.Delete)
CREATE TABLE trd_aircardesc (id bigint AUTO_INCREMENT PRIMARY KEY, tl_serialnumber varchar(400));
CREATE TABLE trd_aircost (acid bigint AUTO_INCREMENT PRIMARY KEY, ac_inputno varchar(50), ac_proxy varchar(50), ac_procontract varchar(50), ac_protel varchar(50),
  ac_carrierfirm varchar(50), ac_contract varchar(50), ac_firmtel varchar(50), ac_begintime varchar(50), ac_endtime varchar(50), ac_advantage varchar(50),
  ac_detail text, reoper varchar(50), reoperdate varchar(50));
CREATE TABLE trd_aircost_charge (ah_id bigint AUTO_INCREMENT PRIMARY KEY, ah_afid int, afname varchar(50), paycodename varchar(50), payname varchar(200), paymethod varchar(50),
  ah_currency varchar(50), account decimal(18,2), ahtax decimal(18,2), ahdetail text);
CREATE TABLE trd_aircost_flight (afid bigint AUTO_INCREMENT PRIMARY KEY, afname varchar(50), afvoyage varchar(50), afstatedate varchar(50), afenddate varchar(50), afdetail text);
CREATE TABLE trd_aircost_otherpay (aoid bigint AUTO_INCREMENT PRIMARY KEY, ao_acid int, ao_paycodename varchar(50), ao_payname varchar(50), ao_account decimal(18,2),
  ao_paymethod varchar(50), ao_currency varchar(50), ao_tax decimal(18,2), float1 decimal(18,2), float2 decimal(18,2), float3 decimal(18,2),
  [float4] decimal(18,2), float5 decimal(18,2), float6 decimal(18,2), float7 decimal(18,2), ao_detail text);
CREATE TABLE trd_airentrust (a_id bigint AUTO_INCREMENT PRIMARY KEY, a_serialnumber varchar(400), a_operater varchar(400), a_operdate varchar(50), a_operstatus varchar(50),
  a_entrustunit varchar(400), a_entrustcontract varchar(400), a_entrusttel varchar(400), a_fax varchar(400), a_business varchar(400),
  a_businesstype varchar(400), a_dept varchar(400), a_entrusttype varchar(400), a_trantype varchar(400), a_iszipin varchar(50), a_isbulk varchar(50),
  a_isdelivery varchar(50), a_issend varchar(50), a_isams varchar(50), a_consignor varchar(400), a_consignorid int, a_consignordetail text,
  a_consignee varchar(400), a_consigneeid int, a_consigneedetail text, a_notifyman varchar(400), a_notifymanid int, a_notifymandetail text,
  a_distportproxy varchar(400), a_distportproxyid int, a_distportproxydetail text, a_proenglishname text, a_proname text, a_shippingmark text,
  a_bagcount int, a_bagtype varchar(50), a_volume decimal(18,2), a_volumeweight decimal(18,2), a_roughweight decimal(18,2), a_chargeweight decimal(18,2),
  a_transecurevalue varchar(400), a_securecurrency varchar(400), a_custservice varchar(400), a_files varchar(400), a_invoiceno varchar(400),
  a_invoicemoney decimal(18,2), a_currency varchar(50), a_loadingport varchar(400), a_transhipmentport varchar(400), a_destinationport varchar(400),
  a_destination varchar(400), a_predictloadtime varchar(50), a_termshipment varchar(400), a_paymethod varchar(400), a_termtrade varchar(400),
  a_declaremethod varchar(50), a_tranmethod varchar(50), a_custoddnumber varchar(400), a_actsenddate varchar(50), a_detail text,
  a_airpaymethod varchar(50), a_otherpaymethod varchar(50), a_odrnos text, a_odrnohb text, airoperid int, reoper varchar(50), reoperdate varchar(50),
  a_isinvoice varchar(50), a_promoney decimal(18,2), a_recstate varchar(50), a_paystate varchar(50));
CREATE TABLE trd_airetc (etcid bigint AUTO_INCREMENT PRIMARY KEY, etcfirm varchar(400), etccontract varchar(400), etctel varchar(400), etcentrydate varchar(50),
  etcoutdate varchar(50), etcnumber varchar(400), etcstate varchar(50), etcleaveaddr text, etchawb text, etcmawb text, etcdetail text,
  etcserialnumber varchar(400), airoperid int);
-- utf8mb4 rows over 65535 bytes: the varchar(400) columns are text here
CREATE TABLE trd_airgoodsend (s_id bigint AUTO_INCREMENT PRIMARY KEY, s_serialnumber text, s_entrust text, s_contact text, s_tel text, s_fax text, s_consignor text, s_concontact text,
  s_contel text, s_confax text, s_business text, s_getorderdate varchar(50), s_ticketdemand text, s_goodsname text, s_counts int, s_weight decimal(18,2),
  s_boxs text, s_entrustdetail text, s_volumn decimal(18,2), s_loadport text, s_changeport text, s_aimport text, s_bookproxy text, s_bookcontact text,
  s_booktel text, s_bookfax text, s_bookno text, s_leaveport text, s_arriveport text, s_bookstate varchar(50), s_boadname text, s_voyage text,
  s_offtime varchar(50), s_orddemand text, s_carname text, s_carcontact text, s_cartel text, s_carfax text, s_cardetail text, s_loadunit text,
  s_loadcontact text, s_loadtel text, s_loadfax text, s_loadaddr text, s_loadaddrtel text, s_carmethod varchar(50), s_carstate varchar(50), s_customs text,
  s_ctmcontact text, s_ctmtel text, s_ctmfax text, s_ctmmethod varchar(50), s_ctmstate varchar(50), s_ctmdetail text, s_warefirm text, s_warecontact text,
  s_waretel text, s_warestate varchar(50), s_wareno text, s_wareindate varchar(50), s_wareoutdate varchar(50), s_wareaddress text, s_waredetail text,
  s_statelistid int);
-- same columns as trd_statelist (see there)
CREATE TABLE trd_airoperlist (id bigint AUTO_INCREMENT PRIMARY KEY, serialnumber varchar(400));
CREATE TABLE trd_airpacklist (boxid bigint AUTO_INCREMENT PRIMARY KEY, box_serialnumber varchar(400), box_enname varchar(400), box_cnname varchar(400), box_counts int,
  box_types varchar(50), box_weight decimal(18,2), box_width decimal(18,2), box_wide decimal(18,2), box_high decimal(18,2), box_volume decimal(18,2),
  box_detail text, editer varchar(50), editdate varchar(50));
CREATE TABLE trd_airquoteprice (id bigint AUTO_INCREMENT PRIMARY KEY, applyaudit varchar(50), audit varchar(50), airprice_no varchar(50), business varchar(50), customer varchar(50),
  contract varchar(50), custtel varchar(50), custphone varchar(50), custfax varchar(50), declare_method varchar(50), quoteprice_method varchar(50),
  tran_method varchar(50), istax varchar(50), taxvalue varchar(50), quoteprice_date varchar(50), effectdate_begin varchar(50), effectdate_end varchar(50),
  detail varchar(50), state varchar(50), reoper varchar(50), reoperdate varchar(50));
CREATE TABLE trd_airquoteprice_otherpay (otherid bigint AUTO_INCREMENT PRIMARY KEY, paycodename varchar(50), payname varchar(50), account decimal(18,2), paymethod varchar(50),
  currency varchar(50), charges varchar(50), tax decimal(18,2), otherdetail varchar(50), apid int);
CREATE TABLE trd_airtran (c_id bigint AUTO_INCREMENT PRIMARY KEY, c_broker varchar(400), c_contract varchar(400), c_contracttel varchar(400), c_state varchar(50),
  c_orderno varchar(400), c_type varchar(50), c_method varchar(50), c_date varchar(50), c_countryorigin varchar(400), c_writeoff_orderno varchar(400),
  c_inspectionno varchar(400), c_license_number varchar(400), c_procode varchar(400), c_contractno varchar(400), c_pre_entryno varchar(400),
  c_handbookno varchar(400), c_businessunit varchar(400), c_declare_currency varchar(50), c_declare_account varchar(50), c_backpayaddr text,
  c_datasendaddr text, c_trancountry varchar(400), c_comfirmdate varchar(50), c_tranorder_time varchar(50), c_storehousedate varchar(50),
  c_port varchar(400), c_detail text, c_custbillno varchar(400), c_factorycustno varchar(400), c_clearance varchar(400), c_clearancedate varchar(50),
  c_asktime varchar(50), c_actdeliverdate varchar(50), c_portdetail text, c_notice varchar(400), c_serialno varchar(400), airoperid int);
-- utf8mb4 rows over 65535 bytes: the varchar(400) columns are text here
CREATE TABLE trd_airwork (airworkid bigint AUTO_INCREMENT PRIMARY KEY, contractno text, ordersdate varchar(50), businesstype text, business text, dealstate varchar(50),
  entrustunit text, contract text, contracttel text, contractfax text, entrustdetail text, loadport text, changeport text, destinationport text,
  consignor text, consignorman text, consignortel text, consignorfax text, goodsname text, packcount int, packtype varchar(50), routeweight decimal(18,2),
  volumn decimal(18,2), ticket_demand text, auditstate varchar(50), auditer varchar(50), audittime varchar(50), bookproxy text, bookcontract text,
  booktel text, bookfax text, bookno text, airvoyage text, flight text, transport text, trancontract text, trantel text, tranfax text,
  leaveportdate varchar(50), arriveportdate varchar(50), offcontacttime varchar(50), askorder_demand varchar(1000), bookdetail text, carname text,
  carcontract text, cartel text, carfax text, carmethod varchar(50), cardetail text, loadunit text, loadcontract text, loadtel text, loadfax text,
  loadtime varchar(50), loadaddress text, customerbroker text, customercontract text, customertel text, customerfax text, declare_method varchar(50),
  ctmdetail text, noticemarket varchar(50), noticemarketmanage varchar(50), noticeoper varchar(50), noticefile varchar(50), serialnumber text,
  reoper varchar(50), reoperdate varchar(50));
CREATE TABLE trd_airwork_receivepay (airpayid bigint AUTO_INCREMENT PRIMARY KEY, airworkid int, payname varchar(50), payfullname varchar(400), settleunit varchar(400),
  settlemethod varchar(50), numbers int, price decimal(18,2), currency varchar(50), receiveaccount decimal(18,2), tax varchar(50),
  taxaccount decimal(18,2), paydate varchar(50), currencytax varchar(50), commision varchar(50), boxtype varchar(50), detail text, types varchar(50),
  payenname varchar(400));
CREATE TABLE trd_areaport (id bigint AUTO_INCREMENT PRIMARY KEY, areaname varchar(400), areaenglishname varchar(400), usetype varchar(50), detail text);
CREATE TABLE trd_askorder (a_id bigint AUTO_INCREMENT PRIMARY KEY, a_serialnumber varchar(400), a_number varchar(400), a_type varchar(50), a_state varchar(50),
  a_leaveorderstate varchar(50), a_receiveaddress text, a_tranpayaddress text, a_pages varchar(400), a_issuedate varchar(50), a_loadterm varchar(400),
  a_singletype varchar(400), a_mblnumber varchar(400), a_consignor varchar(400), a_consignorid int, a_consignordetail text, a_consignee varchar(400),
  a_consigneeid int, a_consingeedetail text, a_notifyman varchar(400), a_notifymanid int, a_notifymandetail text, a_askorderdetail text,
  a_distportproxy varchar(400), a_distportproxyid int, a_distportproxydetail text, a_goodsenglishname text, a_shippingmark text,
  a_isaddmatirial varchar(50), a_roughweight decimal(18,2), a_volumn decimal(18,2), a_issueaddr text, a_packcount varchar(50), a_packtype varchar(50),
  a_boxdetail text, a_goodsdetail text, a_loadport varchar(400), a_changeport varchar(400), a_destinateport varchar(400), a_destination varchar(400),
  a_fronttran varchar(400), a_boatname varchar(400), a_voyage varchar(400), a_paymethod varchar(400), a_statelistid int, a_noticeid int,
  a_notice varchar(50), a_operdate varchar(50), a_editer varchar(50), a_bsno text, a_total text);
CREATE TABLE trd_bags (id bigint AUTO_INCREMENT PRIMARY KEY, bagunitname varchar(50), chinesename varchar(400), englishname varchar(400), edicode varchar(50), detail text);
CREATE TABLE trd_banknumber_manage (id bigint AUTO_INCREMENT PRIMARY KEY, openbank varchar(400), banknumber varchar(400), accountname varchar(400), swiftcode varchar(400),
  companysealno varchar(400), registrationno varchar(400), financetel varchar(400), tax_registrationno varchar(400), currency varchar(50),
  isdisable varchar(50), defaultaccount varchar(50), iswebdisplay varchar(50), setaccountdate varchar(50), banktel varchar(400), address text,
  companyno varchar(400));
CREATE TABLE trd_basecodedata (id bigint AUTO_INCREMENT PRIMARY KEY, types varchar(50), codevalue varchar(400), detail text);
CREATE TABLE trd_bookingspace (b_id bigint AUTO_INCREMENT PRIMARY KEY, b_serialnumber varchar(400), b_date varchar(50), b_suredate varchar(50), b_status varchar(50),
  b_proxy varchar(400), b_proxycontract varchar(400), b_proxytel varchar(400), b_proxyfax varchar(400), b_boatcompany varchar(400),
  b_boatcontract varchar(400), b_boattel varchar(400), b_destinationport varchar(400), b_sonumber text, b_boatname varchar(400), b_voyageno varchar(400),
  b_startboatdate varchar(50), b_arriveportdate varchar(50), b_cutofftime varchar(50), b_cutfiledate varchar(50), b_cutgoodsdate varchar(50),
  b_consigneeasktime varchar(50), b_detail text, headaway_boatfirm varchar(400), headaway_changeproxy varchar(400), headaway_notice varchar(50),
  headaway_status varchar(50), headaway_boatname varchar(400), headaway_voyage varchar(400), headaway_memo varchar(400), headaway_loadport varchar(400),
  headaway_aimport varchar(400), headaway_startboat varchar(50), headaway_arrivedate varchar(50), headaway_detail text, b_askpriceman varchar(400),
  b_mbl text, b_hbl text, b_statelistid int, b_noticeid int, b_notice varchar(50));
CREATE TABLE trd_box_typesize (id bigint AUTO_INCREMENT PRIMARY KEY, boxtypesize varchar(50), boxdetail text, boxcounts int);
CREATE TABLE trd_business_manage (id bigint AUTO_INCREMENT PRIMARY KEY, provision decimal(18,2));
CREATE TABLE trd_control (ctrid bigint AUTO_INCREMENT PRIMARY KEY, ctr1 varchar(50), ctr2 varchar(50), ctr3 varchar(50), ctr4 varchar(50), ctr5 varchar(50), ctr7 varchar(50),
  ctr9 varchar(50), ctr10 varchar(50), ctr11 varchar(50));
CREATE TABLE trd_country (id bigint AUTO_INCREMENT PRIMARY KEY, areacode varchar(50), countryname varchar(50), englishname varchar(400), countrycode varchar(400),
  description text);
CREATE TABLE trd_currency (id bigint AUTO_INCREMENT PRIMARY KEY, currencyNo varchar(50), currencyname varchar(50), englishname varchar(50), currencySymbol varchar(50));
CREATE TABLE trd_cust_daliymemo (memo_id bigint AUTO_INCREMENT PRIMARY KEY, memo_title text, memo_remind varchar(50), memo_remindtime varchar(50), memo_finished varchar(50),
  memo_content text, memo_staffid int, memo_staffname varchar(50));
-- its 70 short columns exceed InnoDB's 8126-byte inline-row estimate (a create error in strict mode); real rows stay far below it
SET SESSION innodb_strict_mode = 0;
CREATE TABLE trd_customer (id bigint AUTO_INCREMENT PRIMARY KEY, custname varchar(400), cust_fullname varchar(400), cust_englishname varchar(400), tel varchar(400),
  fax varchar(400), addr text, zip varchar(50), appointbusiness varchar(50), isFocuson varchar(50), cust_contactid varchar(50), cust_contact varchar(50),
  moblephone varchar(50), custtype varchar(50), creditRate varchar(50), businesstype varchar(50), isblacklist varchar(50), cust_come varchar(50),
  cust_group varchar(50), filedate varchar(50), unifynumber varchar(50), city varchar(50), country varchar(400), email varchar(400), weburl varchar(400),
  englishaddr text, description text, cbtype1 varchar(50), cbtype2 varchar(50), cbtype3 varchar(50), cbtype4 varchar(50), cbtype5 varchar(50),
  cbtype6 varchar(50), cbtype7 varchar(50), cbtype8 varchar(50), cbtype9 varchar(50), cbtype10 varchar(50), cbtype11 varchar(50), cbtype12 varchar(50),
  cbtype13 varchar(50), cbtype14 varchar(50), cbtype15 varchar(50), cbtype16 varchar(50), cbtype17 varchar(50), cbtype18 varchar(50), cbtype19 varchar(50),
  cbtype20 varchar(50), cbtype21 varchar(50), cbtype22 varchar(50), belongarea varchar(50), businesscycle varchar(50), isstraightcust varchar(50),
  isforeinbranch varchar(50), isreceivecust varchar(50), ispaycust varchar(50), issharedata varchar(50), rdotype varchar(50), finance_code varchar(50),
  payterms varchar(400), payway varchar(50), days varchar(50), arrearsmoney decimal(18,2), taxrate varchar(50), reoper varchar(50), reoperdate varchar(50),
  staffid int, staffname varchar(50));
SET SESSION innodb_strict_mode = DEFAULT;
CREATE TABLE trd_customer_account (acc_id bigint AUTO_INCREMENT PRIMARY KEY, acc_custid int, acc_number varchar(400), acc_name varchar(400), acc_openbank varchar(400), acc_bankaddr text,
  acc_swiftcode varchar(400), acc_detail text);
CREATE TABLE trd_customer_contract (id bigint AUTO_INCREMENT PRIMARY KEY, con_name varchar(400), con_englishname varchar(400), con_post varchar(400), con_sex varchar(400),
  con_worktel varchar(400), con_hometel varchar(400), con_mobilephone varchar(400), con_fax varchar(400), con_email varchar(400), con_idcard varchar(400),
  con_province varchar(400), con_zip varchar(400), con_address text, con_description text, con_msn varchar(50), con_qq varchar(50),
  con_homepage varchar(400), con_born varchar(50), con_education varchar(50), con_hobby text, customerid bigint);
CREATE TABLE trd_customer_loadaddr (load_id bigint AUTO_INCREMENT PRIMARY KEY, load_unit varchar(400), load_contact varchar(400), load_tel varchar(400), load_fax varchar(400),
  load_address text, load_detail text, load_custid int);
CREATE TABLE trd_customer_pay (p_id bigint AUTO_INCREMENT PRIMARY KEY, pay_name varchar(50), pay_fullname varchar(200), pay_enname varchar(200), pay_settle varchar(50),
  pay_currency varchar(50), pay_account decimal(18,2), pay_rate varchar(50), pay_rateaccount decimal(18,2), pay_detail text, pay_custid int);
CREATE TABLE trd_customer_service (ser_id bigint AUTO_INCREMENT PRIMARY KEY, ser_custname varchar(400), ser_custenname varchar(400), ser_contact varchar(400), ser_tel varchar(400),
  ser_phone varchar(400), ser_fax varchar(400), ser_email varchar(400), ser_qq varchar(50), ser_conmethod varchar(50), ser_contype varchar(50),
  ser_contitle text, ser_date varchar(50), ser_currcontact varchar(400), ser_content text, ser_nextdate varchar(50), ser_nextcon varchar(50),
  ser_notdo text, ser_detail text, ser_staffid int, ser_staffname varchar(50));
CREATE TABLE trd_customer_unit (unitid bigint AUTO_INCREMENT PRIMARY KEY, unit_custid int, unit_name varchar(400), unit_enname varchar(400), unit_contact varchar(400),
  unit_tel varchar(400), unit_fax varchar(400), unit_address text, unit_detail text);
CREATE TABLE trd_customs (c_id bigint AUTO_INCREMENT PRIMARY KEY, c_serialnumber varchar(400), c_broker varchar(400), c_contract varchar(400), c_state varchar(50),
  c_orderno varchar(400), entrust_customsdate varchar(50), c_contracttel varchar(400), c_comfirmdate varchar(50), c_inspectionno varchar(400),
  c_businessunit varchar(400), c_declare_currency varchar(50), c_declare_account decimal(18,2), c_license_number varchar(400), c_hand_number varchar(400),
  c_type varchar(50), c_tranorder_time varchar(50), c_procode varchar(400), c_tranterm varchar(400), c_destinationport varchar(400), c_wharf varchar(400),
  c_contractno varchar(400), c_pre_entryno varchar(400), c_method varchar(50), c_writeoff_orderno varchar(400), c_isbacktax varchar(400),
  c_backpayaddr text, c_datasendaddr text, c_originno varchar(400), c_origincount varchar(400), c_origindate varchar(50), c_haulway varchar(400),
  c_countryorigin varchar(400), c_detail text, c_statelistid int, clearance varchar(400), clearancedate varchar(50), actclearancedate varchar(50),
  deliverdate varchar(50), actdeliverdate varchar(50), description text, isclearance varchar(50), isarrived varchar(50), c_customsdetail text,
  c_noticeid int, c_notice varchar(400));
CREATE TABLE trd_dept (deptid bigint AUTO_INCREMENT PRIMARY KEY, deptenname text, deptcnname text, refbranchfirm text, branchfirmname text, editdate varchar(50),
  editer varchar(50), islimit varchar(50), deptaudit text);
CREATE TABLE trd_diskcpu (id bigint AUTO_INCREMENT PRIMARY KEY, staffid int, diskcpu varchar(500));
-- no model class yet: columns from the property sets in SeatranOperFrm.Save.cs and the reads in SeatranOperFrm.LoadAndLock.cs / AirpayFrm.SaveAndPrint.cs / OceanpayFrm.ChargeLoading.cs
CREATE TABLE trd_entrust (e_id bigint AUTO_INCREMENT PRIMARY KEY, e_serialnumber varchar(400), e_operater varchar(50), e_operdate varchar(50), e_operstatus varchar(50),
  e_unit varchar(400), e_contract varchar(400), e_tel varchar(400), e_fax varchar(400), e_business varchar(50), e_businesstype varchar(50),
  e_dept varchar(50), e_accountdept varchar(50), e_type varchar(50), e_loadingport varchar(400), e_transhipmentport varchar(400),
  e_destinationport varchar(400), e_destination varchar(400), e_consignor varchar(400), e_consignorid varchar(50), e_consignordetail text,
  e_consignee varchar(400), e_consigneeid varchar(50), e_consigneedetail text, e_notifyman varchar(400), e_notifymanid varchar(50), e_notifymandetail text,
  e_distportproxy varchar(400), e_distportproxyid varchar(50), e_distportproxydetail text, e_proenglishname text, e_proname text, e_shippingmark text,
  e_bagcount int, e_bagtype varchar(50), e_roughweight decimal(18,2), e_volume decimal(18,2), e_termshipment varchar(50), e_paymethod varchar(50),
  e_termtrade varchar(50), e_declaremethod varchar(50), e_tranmethod varchar(50), e_custoddnumber varchar(400), e_totalboxcount varchar(400),
  e_detail text, e_sealno varchar(400), e_isopenballot varchar(50), e_invoiceno varchar(400), e_packingtype varchar(50), e_odrnomb text, e_odrnohb text,
  e_boxno text, e_sno text, e_statelistid int, e_paystate varchar(50), e_recstate varchar(50), reoper varchar(50), reoperdate varchar(50));
CREATE TABLE trd_files (fid bigint AUTO_INCREMENT PRIMARY KEY, annexfile varchar(400), fileno varchar(400), filetype varchar(400), isfetch varchar(50), issend varchar(50),
  isback varchar(50), isreturn varchar(50), filetitle varchar(400), fetchdate varchar(50), senddate varchar(50), backdate varchar(50),
  returndate varchar(50), returnmethod varchar(50), returnman varchar(50), fetchcust varchar(400), sendcust varchar(400), backnumber varchar(400),
  returnnumber varchar(400), detail text, f_serialnumber varchar(400), f_statelistid int, reoper varchar(50), reoperdate varchar(50), types varchar(50),
  filenames varchar(400));
CREATE TABLE trd_firmdata (id bigint AUTO_INCREMENT PRIMARY KEY, firmno varchar(50), firmname varchar(400), firmfullname varchar(400), firmcode varchar(400),
  firmenname varchar(400), firmtel varchar(400), firmfax varchar(400), firmaddr varchar(400), firmenglishaddr varchar(400), firmemail varchar(400),
  firmestablishdate varchar(50), firmhttp varchar(400), firmcurrency varchar(50), firmservicename varchar(50), firmserviceip varchar(50),
  editer varchar(50), edittime varchar(50), serialdes varchar(500), deskey varchar(50));
-- utf8mb4 rows over 65535 bytes: the varchar(400) columns are text here
CREATE TABLE trd_goodsend (s_id bigint AUTO_INCREMENT PRIMARY KEY, s_serialnumber text, s_entrust text, s_contact text, s_tel text, s_fax text, s_consignor text, s_concontact text,
  s_contel text, s_confax text, s_business text, s_getorderdate varchar(50), s_ticketdemand text, s_goodsname text, s_counts int, s_weight decimal(18,2),
  s_boxs varchar(50), s_entrustdetail text, s_volumn decimal(18,2), s_loadport text, s_changeport text, s_aimport text, s_bookproxy text,
  s_bookcontact text, s_booktel text, s_bookfax text, s_bookno text, s_leaveport text, s_arriveport text, s_bookstate varchar(50), s_boadname text,
  s_voyage text, s_offtime varchar(50), s_orddemand text, s_carname text, s_carcontact text, s_cartel text, s_carfax text, s_cardetail text,
  s_loadunit text, s_loadcontact text, s_loadtel text, s_loadfax text, s_loadaddr text, s_loadaddrtel text, s_carmethod varchar(50),
  s_carstate varchar(50), s_customs text, s_ctmcontact text, s_ctmtel text, s_ctmfax text, s_ctmmethod text, s_ctmstate varchar(50), s_ctmdetail text,
  s_warefirm text, s_warecontact text, s_waretel text, s_warestate text, s_wareno text, s_wareindate varchar(50), s_wareoutdate varchar(50),
  s_wareaddress text, s_waredetail text, s_statelistid int);
-- no model class yet: columns from the property sets in CollectionPayFrm.WriteOffPosting.cs / CollectionPayAuditFrm.StatementsAndWriteOff.cs; examine 0/1, payment_type 1 AR / 2 AP
CREATE TABLE trd_haswriteoff (id bigint AUTO_INCREMENT PRIMARY KEY, op_id bigint, examine varchar(50), payment_order varchar(50), set_object varchar(400), currency varchar(50),
  payment_date varchar(50), amount_money decimal(18,2), fina_expenses decimal(18,2), exch_gains decimal(18,2), taxes decimal(18,2),
  tax_total decimal(18,2), remarks text, handling varchar(50), payment_type varchar(50), serial_number text, time_modifi varchar(50), modifier varchar(50),
  bank_account varchar(400), audit varchar(50), review_time varchar(50), trans_code varchar(50));
CREATE TABLE trd_haswriteoff_list (id bigint AUTO_INCREMENT PRIMARY KEY, ha_id int, op_id int, serial_number varchar(50), payname varchar(50), paymethod varchar(50), currency varchar(50),
  payaccount decimal(18,2), op_nooff decimal(18,2), ap_thisoff decimal(18,2), ap_offtax decimal(18,2), ap_offcurrency varchar(50),
  ap_offtaxmoney decimal(18,2), ap_noofftaxmoney decimal(18,2), payment_type varchar(50), write_type varchar(50));
CREATE TABLE trd_inoutetc (id bigint AUTO_INCREMENT PRIMARY KEY, etcid int, inouttime varchar(50), [inout] varchar(50), goodsname text, numbers varchar(50), packtypes varchar(50),
  weight decimal(18,2), volume decimal(18,2), unusualdesc varchar(50), damagecount int, dampcount int, leaveaddr text, carlicense varchar(400),
  driver varchar(400), inoutdetail text);
-- Generic.InsertLog / SaveLog; addtime is yyyy-MM-dd HH:mm:ss
CREATE TABLE trd_log (id bigint AUTO_INCREMENT PRIMARY KEY, content text, addtime varchar(19), staffid bigint, staffname varchar(50), types varchar(50));
CREATE TABLE trd_must (id bigint AUTO_INCREMENT PRIMARY KEY, mustname varchar(50), ismust varchar(50), reoper varchar(50), reoperdate varchar(50), types varchar(50));
CREATE TABLE trd_ocboxset (obid bigint AUTO_INCREMENT PRIMARY KEY, obtype varchar(50), obptype varchar(50), obtitle varchar(50), obshow varchar(50));
CREATE TABLE trd_oceanair_port (id bigint AUTO_INCREMENT PRIMARY KEY, portname varchar(50), portnumber varchar(50), portfullname varchar(400), portenglishname varchar(400),
  isstartport varchar(50), ischangeport varchar(50), isaimport varchar(50), airline varchar(400), aimportproxy varchar(400), countryarea varchar(400),
  fmc varchar(50), ams varchar(50), detail text, types varchar(50), airlineid varchar(50), countryid varchar(50));
CREATE TABLE trd_oceancost (oc_id bigint AUTO_INCREMENT PRIMARY KEY, oc_inputno varchar(50), oc_proxy varchar(50), oc_procontact varchar(50), oc_protel varchar(50),
  oc_carrierfirmid int, oc_carrierfirm varchar(50), oc_carcontract varchar(50), oc_cartel varchar(50), begintime varchar(50), endtime varchar(50),
  advantage varchar(50), oc_detail varchar(50), reoper varchar(50), reoperdate varchar(50));
CREATE TABLE trd_oceancost_boad (obid bigint AUTO_INCREMENT PRIMARY KEY, boadid int, boadname varchar(50), boadvoyage varchar(50), boadstatedate varchar(50), boadenddate varchar(50),
  boaddetail varchar(50));
CREATE TABLE trd_oceancost_charge (ch_id bigint AUTO_INCREMENT PRIMARY KEY, boadid int, paycodename varchar(50), payname varchar(50), paymethod varchar(50), ch_currency varchar(50),
  gp_dry20 decimal(18,2), gp_dry40 decimal(18,2), hc_dry40 decimal(18,2), hc_open40 decimal(18,2), hc_ref40 decimal(18,2), hc_ref20 decimal(18,2),
  gp_dry45 decimal(18,2), ch_tax varchar(50), ch_detail varchar(50));
CREATE TABLE trd_oceancost_mainpay (mp_id bigint AUTO_INCREMENT PRIMARY KEY, shipport varchar(50), arriveport varchar(50), mp_currency varchar(50), gp_dry20 decimal(18,2),
  gp_dry40 decimal(18,2), hc_dry40 decimal(18,2), hc_open40 decimal(18,2), hc_ref40 decimal(18,2), hc_ref20 decimal(18,2), gp_dry45 decimal(18,2),
  boaddate varchar(50), wholedays varchar(50), terms varchar(50), float1 decimal(18,2), float2 decimal(18,2), float3 decimal(18,2), [float4] decimal(18,2),
  float5 decimal(18,2), float6 decimal(18,2), float7 decimal(18,2), mp_detail text, mp_ocid int);
CREATE TABLE trd_oceancost_otherpay (op_id bigint AUTO_INCREMENT PRIMARY KEY, op_ocid int, paycodename varchar(50), payname varchar(50), paymethod varchar(50), gp_dry20 decimal(18,2),
  gp_dry40 decimal(18,2), hc_dry40 decimal(18,2), hc_open40 decimal(18,2), hc_ref40 decimal(18,2), hc_ref20 decimal(18,2), gp_dry45 decimal(18,2),
  op_currency varchar(50), op_tax decimal(18,2), float1 decimal(18,2), float2 decimal(18,2), float3 decimal(18,2), [float4] decimal(18,2),
  float5 decimal(18,2), float6 decimal(18,2), float7 decimal(18,2), op_detail varchar(50));
CREATE TABLE trd_oceanpay (op_id bigint AUTO_INCREMENT PRIMARY KEY, op_payname varchar(400), op_paycnname varchar(400), op_payenname varchar(400), op_settle varchar(400),
  op_settlemethod varchar(50), op_currency varchar(50), op_numbers int, op_price decimal(18,2), op_paysum decimal(18,2), op_tax varchar(50),
  op_taxsum decimal(18,2), op_localtax decimal(18,2), op_writeoff decimal(18,2), op_payaccount varchar(50), op_description text, op_auditstate varchar(50),
  op_accountno varchar(400), op_packtype varchar(50), op_boxtype varchar(50), op_exchangecurrency varchar(50), op_exchangetax decimal(18,2),
  op_print varchar(50), op_printtime varchar(50), op_belongfirm varchar(50), op_entryperson varchar(50), op_entrytime varchar(50), reoper varchar(400),
  reoperdate varchar(50), op_auditer varchar(50), op_audittime varchar(50), op_serialnumber varchar(400), op_types int, op_sealno varchar(50),
  op_nooff decimal(18,2), op_thisoff decimal(18,2), op_offtax decimal(18,2), op_offcurrency varchar(50), op_offtaxmoney decimal(18,2),
  op_noofftaxmoney decimal(18,2), op_odrno varchar(1000), op_boxno varchar(50), op_setdate varchar(50), op_isback varchar(50), op_spmethod varchar(50),
  op_spid int, op_iscommission varchar(50), op_iscomm varchar(50), op_commid varchar(50), op_finish varchar(50), op_stateid int);
CREATE TABLE trd_oceanpayable (ap_id bigint AUTO_INCREMENT PRIMARY KEY, ap_payname varchar(400), ap_paycnname varchar(400), ap_payenname varchar(400), ap_settle varchar(400),
  ap_settlemethod varchar(50), ap_currency varchar(50), ap_numbers int, ap_price decimal(18,2), ap_paysum decimal(18,2), ap_tax varchar(50),
  ap_taxsum decimal(18,2), ap_localtax decimal(18,2), ap_writeoff decimal(18,2), ap_payaccount varchar(50), ap_applypay varchar(50),
  ap_applypaydate varchar(50), ap_description text, ap_auditstate varchar(50), ap_accountno varchar(400), ap_packtype varchar(50), ap_boxtype varchar(50),
  ap_exchangecurrency varchar(50), ap_exchangetax decimal(18,2), ap_print varchar(50), ap_printtime varchar(50), ap_belongfirm varchar(50),
  ap_entryperson varchar(50), ap_entrytime varchar(50), reoper varchar(50), reoperdate varchar(50), ap_auditer varchar(50), ap_audittime varchar(50),
  ap_payapplicant varchar(50), ap_serialnumber varchar(400), ap_types int, ap_setdate varchar(50), ap_sealno varchar(50), ap_nooff decimal(18,2),
  ap_thisoff decimal(18,2), ap_offtax varchar(50), ap_offcurrency varchar(50), ap_offtaxmoney decimal(18,2), ap_noofftaxmoney decimal(18,2),
  ap_odrno varchar(50), ap_boxno varchar(50), ap_isback varchar(50), ap_spmethod varchar(50), ap_spid int, ap_iscommission varchar(50),
  ap_iscomm varchar(50), ap_commid varchar(50), ap_finish varchar(50), ap_stateid int);
CREATE TABLE trd_oceanquote_otherpay (otherpayid bigint AUTO_INCREMENT PRIMARY KEY, paycodename varchar(50), payname varchar(50), paymethod varchar(50), gp_dry20 decimal(18,2),
  gp_dry40 decimal(18,2), hc_dry40 decimal(18,2), hc_open40 decimal(18,2), hc_ref40 decimal(18,2), hc_ref20 decimal(18,2), gp_dry45 decimal(18,2),
  currency varchar(50), tax decimal(18,2), otherpaydetail varchar(50), opid int);
CREATE TABLE trd_oceanquoteprice (id bigint AUTO_INCREMENT PRIMARY KEY, applyaudit varchar(50), audit varchar(50), quoteprice_no varchar(50), business varchar(50), customer varchar(50),
  contract varchar(50), custtel varchar(50), custphone varchar(50), custfax varchar(50), declare_method varchar(50), quoteprice_method varchar(50),
  tran_method varchar(50), istax varchar(50), tax varchar(50), quoteprice_date varchar(50), effectdate_begin varchar(50), effectdate_end varchar(50),
  detail varchar(50), state varchar(50), reoper varchar(50), reoperdate varchar(50));
CREATE TABLE trd_oceanquoteprice_pay (oceanpayid bigint AUTO_INCREMENT PRIMARY KEY, loadport varchar(50), changeport varchar(50), destinationport varchar(50), terms varchar(50),
  currency varchar(50), gp_dry20 decimal(18,2), gp_dry40 decimal(18,2), hc_dry40 decimal(18,2), hc_open40 decimal(18,2), hc_ref40 decimal(18,2),
  hc_ref20 decimal(18,2), gp_dry45 decimal(18,2), boaddate varchar(50), wholedays varchar(50), tranfirm varchar(50), bookproxy varchar(50),
  carloadaddr varchar(50), paydetail varchar(50), tranorderno varchar(50), opid int);
CREATE TABLE trd_oceanwork (oceanworkid bigint AUTO_INCREMENT PRIMARY KEY, contractno varchar(400), ordersdate varchar(50), businesstype varchar(50), dealstate varchar(50),
  entrustunit varchar(400), contract varchar(400), contracttel varchar(400), contractfax varchar(400), loadport varchar(400), changeport varchar(400),
  destinationport varchar(400), noticemarket1 varchar(50), noticemarketmanage varchar(50), noticeoper varchar(50), noticefile varchar(50),
  consignor varchar(400), consignorman varchar(400), consignortel varchar(400), consignorfax varchar(400), business varchar(400), goodsname text,
  packcount int, packtype varchar(50), routeweight decimal(18,2), volumn decimal(18,2), boxtype varchar(50), boxcount int, ticket_demand text,
  askorder_demand text, bookdetail text, entrustdetail text, bookproxy varchar(400), bookcontract varchar(400), booktel varchar(400), bookfax varchar(400),
  boadfirm varchar(400), boadcontract varchar(400), boadtel varchar(400), boadfax varchar(400), boadname varchar(400), voyage varchar(400),
  bookno varchar(400), writeoffdate varchar(50), startboaddate varchar(50), arriveportdate varchar(50), auditstate varchar(50), auditer varchar(50),
  audittime varchar(50), carfirm varchar(400), carcontract varchar(400), cartel varchar(400), carfax varchar(400), carmethod varchar(50),
  loadunit varchar(400), loadcontract varchar(400), loadtel varchar(400), loadtime varchar(50), loadfax varchar(400), loadaddress text, cardetail text,
  customerbroker varchar(400), customercontract varchar(400), customertel varchar(400), customerfax varchar(400), loadmethod varchar(400), ctmdetail text,
  serialnumber varchar(400), reoper varchar(50), reoperdate varchar(50));
CREATE TABLE trd_oceanwork_receivepay (payid bigint AUTO_INCREMENT PRIMARY KEY, oceanworkid int, payname varchar(50), payfullname varchar(400), settleunit varchar(400),
  settlemethod varchar(50), numbers int, price decimal(18,2), currency varchar(50), receiveaccount decimal(18,2), tax varchar(50),
  taxaccount decimal(18,2), paydate varchar(50), currencytax varchar(50), commision varchar(50), boxtype varchar(50), detail text, types int,
  payenname varchar(400));
CREATE TABLE trd_odrunion (id bigint AUTO_INCREMENT PRIMARY KEY, odrno varchar(400), o_sm varchar(400));
CREATE TABLE trd_packingtype_cl (cl_id bigint AUTO_INCREMENT PRIMARY KEY, cl_boxtype varchar(400), cl_boxnumber varchar(400), cl_sealnumber varchar(400), cl_numbers int,
  cl_packtype varchar(400), cl_roughweight decimal(18,2), cl_invoice decimal(18,2), sonumber varchar(400), iscoldcounter varchar(50),
  temperature decimal(18,2), airwaycount int, airwayunit varchar(50), isdangergoods varchar(400), askcounterdate varchar(50), backcounterdate varchar(50),
  cabinno varchar(400), procnname text, proenname text, cl_loaddate varchar(50), cl_loadaddr text, cl_detail text, dangergoodsno varchar(400),
  dangergoodslicense varchar(400), dangerclass varchar(400), urgentdeal text, urgentdealcontract varchar(400), urgentdealtel varchar(400),
  goodsmoney decimal(18,2), currency varchar(50), iszipin varchar(50), pintypes varchar(50), cl_serialnumber varchar(400));
CREATE TABLE trd_pay (id bigint AUTO_INCREMENT PRIMARY KEY, payname varchar(50), payfullname varchar(400), payenglishname varchar(400), paytypeid varchar(50),
  paytype varchar(50), defaultcurrency varchar(50), checksort varchar(50), oceanreceive varchar(50), oceanreceive_price decimal(18,2),
  oceanpay varchar(50), oceanpay_price decimal(18,2), airreceive varchar(50), airreceive_price decimal(18,2), airpay varchar(50),
  airpay_price decimal(18,2), description text, commision varchar(50));
CREATE TABLE trd_prepayment (id bigint AUTO_INCREMENT PRIMARY KEY, ha_id int, tradedate varchar(50), tradecode varchar(50), depoamount decimal(18,2), amountspend decimal(18,2),
  [inout] varchar(50), currency varchar(50), origcurrbalance decimal(18,2), currencytax decimal(18,2), currencyaccount decimal(18,2),
  currbalance decimal(18,2), detail varchar(50), description varchar(50), banknote varchar(50), reforderno varchar(50), [release] varchar(50),
  banknumber varchar(50), branch varchar(50), recenthuman varchar(50), timemodifi varchar(50), inputtime varchar(50), inputpeople varchar(50),
  markcolor varchar(50));
CREATE TABLE trd_prepayment_manage (id bigint AUTO_INCREMENT PRIMARY KEY, prepayment_type varchar(50), ordernumber varchar(50), customer varchar(50), contract varchar(50),
  cust_tel varchar(50), istoaccount varchar(50), prepayment_account decimal(18,2), writeoffaccount decimal(18,2), balance decimal(18,2),
  currency varchar(50), isforcesettle varchar(50), currencytax varchar(50), equi_currencymoney decimal(18,2), paymentdate varchar(50),
  toaccountdate varchar(50), settlemethod varchar(50), firmpayment_number varchar(50), firmpayment_bankname varchar(50), isgetmemono varchar(50),
  custpayment_number varchar(50), custpayment_bank varchar(50), memono varchar(50), contractno varchar(50), detail varchar(50), handing varchar(50));
CREATE TABLE trd_profit_shar_plan (id bigint AUTO_INCREMENT PRIMARY KEY, profit_scheme_name varchar(50), initial_amount decimal(18,2), end_amount decimal(18,2),
  commission_ratio decimal(18,2), remarks varchar(50), modify_time varchar(50), modify_proson varchar(50));
CREATE TABLE trd_report (id bigint AUTO_INCREMENT PRIMARY KEY, rpname varchar(400), isshare varchar(50), types int, pname varchar(50), staffid int, staffname varchar(100),
  files longblob);
CREATE TABLE trd_serialno (id bigint AUTO_INCREMENT PRIMARY KEY, prefix varchar(50), year4 varchar(50), year2 varchar(50), year1 varchar(50), mon varchar(50), days varchar(50),
  currsm varchar(50), zerovalue int);
-- read by Generic.ReturnMaxID
CREATE TABLE trd_singlenumber_site (id bigint AUTO_INCREMENT PRIMARY KEY, receipt_types int, initials varchar(50), number_format varchar(50));
CREATE TABLE trd_staffinfo (staffid bigint AUTO_INCREMENT PRIMARY KEY, staffname varchar(50), staffcnname varchar(50), password varchar(150), sex varchar(50),
  insidebranch varchar(150), tel varchar(50), telephone varchar(50), fax varchar(200), email varchar(200), staffposition varchar(50), indate varchar(200),
  presentaddr varchar(200), idcard varchar(200), borndate varchar(200), idcardaddr varchar(200), qq varchar(50), msn varchar(50), isquit varchar(50),
  quitdate varchar(200), quitproxy varchar(200), deptid varchar(10), deptname varchar(200), detail text, editer varchar(50), edittime varchar(50),
  audit text, treeaudit text, types varchar(50), comm_scheme varchar(50), sales_mission decimal(18,2), comm_ratio decimal(18,2), scheme_name varchar(50),
  adult_shar decimal(18,2), outstand varchar(50), companyid int);
-- trd_statelist and trd_airoperlist keep identical columns: the code runs "select * from trd_statelist union select * from trd_airoperlist"
CREATE TABLE trd_statelist (id bigint AUTO_INCREMENT PRIMARY KEY, serialnumber varchar(400));
CREATE TABLE trd_tax (id bigint AUTO_INCREMENT PRIMARY KEY, oldcurrency varchar(50), sucurrency varchar(50), basecount varchar(50), tax varchar(50), startdate varchar(50),
  enddate varchar(50));
CREATE TABLE trd_taxunit (id bigint AUTO_INCREMENT PRIMARY KEY, oldcurrency varchar(50), sucurrency varchar(50), basecount varchar(50), tax varchar(50), startdate varchar(50),
  enddate varchar(50));
CREATE TABLE trd_trailer (t_id bigint AUTO_INCREMENT PRIMARY KEY, t_serialnumber varchar(400), t_firm varchar(400), t_contract varchar(400), t_tel varchar(400),
  t_loaddate varchar(50), t_loadcontract varchar(400), t_loadtel varchar(400), t_loadaddress text, t_factorycustno varchar(400),
  t_custorderno varchar(400), t_predictloadtime varchar(50), t_ticketno varchar(400), t_state varchar(50), t_method varchar(400), t_payaddr text,
  t_detail text, t_statelistid int, t_noticeid int, t_notice varchar(50));
-- utf8mb4 rows over 65535 bytes: the varchar(400) columns are text here
CREATE TABLE trd_trailerlist (tl_id bigint AUTO_INCREMENT PRIMARY KEY, tl_boxtype text, tl_boxnumber text, tl_sealnumber text, tl_numbers int, tl_packtype text,
  tl_roughweight decimal(18,2), tl_invoice decimal(18,2), tl_firm text, tl_contract text, tl_tel text, tl_facname text, tl_factel text, tl_loadaddr1 text,
  tl_loaddriver1 text, tl_drivertel1 text, tl_loaddate1 text, tl_loadaddr2 text, tl_loaddriver2 text, tl_drivertel2 text, tl_loaddate2 varchar(50),
  tl_loadaddr3 text, tl_loaddriver3 text, tl_drivertel3 text, tl_loaddate3 varchar(50), tl_facdate varchar(50), tl_actfacdate varchar(50), tl_source text,
  tl_leavedate varchar(50), tl_carnumber text, tl_carnumber2 text, tl_carnumber3 text, tl_carno text, tl_driveric text, tl_driverbook text,
  tl_downtel text, tl_downdate text, tl_downaddr text, tl_getaddr text, tl_getman text, tl_gettel text, tl_getdate varchar(50), tl_backaddr text,
  tl_backman text, tl_backtel text, tl_backdate varchar(50), tl_ctminno text, tl_ctmoutno text, tl_oceanctm text, tl_oceanctmno text, tl_ctmfirm text,
  tl_ctmmethod text, tl_ctmaddr text, tl_ctmman text, tl_ctmtel text, tl_hkctmfirm text, tl_hkctmmethod varchar(50), tl_hkctmaddr text, tl_hkctmman text,
  tl_hkctmtel text, tl_detail text, tl_serialnumber text, tl_packid int);
CREATE TABLE trd_warehouse (etcid bigint AUTO_INCREMENT PRIMARY KEY, etcfirm varchar(400), etccontract varchar(400), etctel varchar(400), warehouseno varchar(400),
  entrywaredate varchar(50), outwaredate varchar(50), ectgoodsaddr text, ectstate varchar(50), ectmawb text, ecthawb text, ectdetail text,
  ectserialnumber varchar(400), etcstatelistid int);
CREATE TABLE trd_warehouseitem (id bigint AUTO_INCREMENT PRIMARY KEY, warehouseid int, inouttime varchar(50), [inout] varchar(50), goodsname varchar(400), counts varchar(50),
  packtype varchar(50), weight decimal(18,2), volumn decimal(18,2), baddetail text, badcounts int, sccounts int, leaveaddr text, license varchar(400),
  driver varchar(400), detail text);
CREATE TABLE trd_worknumber (id bigint AUTO_INCREMENT PRIMARY KEY, prefix varchar(50), createrule varchar(50), zeroway varchar(50), zerovalue varchar(50), detail text,
  purpose varchar(50), serialsize int, currentserial varchar(50), userulestaff varchar(50), types int);
CREATE TABLE trd_zipinbox (zid bigint AUTO_INCREMENT PRIMARY KEY, z_serialnumber varchar(400), z_serialno varchar(400), z_goodsowner varchar(400), z_loadport varchar(400),
  z_aimport varchar(400), z_destination text, z_inwaredate varchar(50), z_packcount int, z_packtype varchar(50), z_roughweight decimal(18,2),
  z_invoice decimal(18,2), z_proname text, z_proenname text, z_business varchar(400), z_shippingmark text);

-- seed rows the program needs: the company row (home currency; no licence serial: serialdes stays NULL) and the settings row
INSERT INTO trd_firmdata (firmcurrency) VALUES ('RMB');
INSERT INTO trd_control (ctr1, ctr2, ctr3, ctr4, ctr5, ctr7, ctr9, ctr10, ctr11) VALUES ('false', 'false', 'false', 'false', 'false', 'false', 'false', 'false', 'false');

-- views and procedures
-- renames a customer's short name where other tables store it; errors 0 = done, 1 = failed
DELIMITER //
CREATE PROCEDURE pro_updatecustname(p_old varchar(200), p_new varchar(200))
BEGIN
  DECLARE EXIT HANDLER FOR SQLEXCEPTION SELECT 1 AS errors;
  UPDATE trd_entrust SET e_unit = p_new WHERE e_unit = p_old;
  UPDATE trd_airentrust SET a_entrustunit = p_new WHERE a_entrustunit = p_old;
  UPDATE trd_oceanwork SET entrustunit = p_new WHERE entrustunit = p_old;
  UPDATE trd_airwork SET entrustunit = p_new WHERE entrustunit = p_old;
  UPDATE trd_oceanpay SET op_settle = p_new WHERE op_settle = p_old;
  UPDATE trd_oceanpayable SET ap_settle = p_new WHERE ap_settle = p_old;
  UPDATE trd_oceanwork_receivepay SET settleunit = p_new WHERE settleunit = p_old;
  UPDATE trd_airwork_receivepay SET settleunit = p_new WHERE settleunit = p_old;
  UPDATE trd_haswriteoff SET set_object = p_new WHERE set_object = p_old;
  UPDATE trd_prepayment_manage SET customer = p_new WHERE customer = p_old;
  UPDATE trd_oceanquoteprice SET customer = p_new WHERE customer = p_old;
  UPDATE trd_airquoteprice SET customer = p_new WHERE customer = p_old;
  SELECT 0 AS errors;
END //
DELIMITER ;
-- receivables (CollectionPayFrm): audit state codes 0/1/2 shown as 未审/已审/拒绝; types 0 = receivable row
CREATE VIEW view_oceanpay AS SELECT op_id, op_payname, op_paycnname, op_payenname, op_settle, op_settlemethod, op_currency, op_numbers, op_price, op_paysum, op_tax,
  op_taxsum, op_localtax, op_writeoff, op_payaccount, op_description,
  CASE op_auditstate WHEN '0' THEN '未审' WHEN '1' THEN '已审' WHEN '2' THEN '拒绝' ELSE op_auditstate END AS op_auditstate,
  op_accountno, op_packtype, op_boxtype, op_exchangecurrency, op_exchangetax, op_print, op_printtime, op_belongfirm, op_entryperson, op_entrytime, reoper,
  reoperdate, op_auditer, op_audittime, op_serialnumber, op_types, op_sealno, op_nooff, op_thisoff, op_offtax, op_offcurrency, op_offtaxmoney,
  op_noofftaxmoney, op_odrno, op_boxno, op_setdate, op_isback, op_spmethod, op_spid, op_iscommission, op_iscomm, op_commid, op_finish, op_stateid
  FROM trd_oceanpay;
CREATE VIEW view_oceanpay1 AS SELECT op_id, op_payname, op_paycnname, op_payenname, op_settle, op_settlemethod, op_currency, op_numbers, op_price, op_paysum, op_tax,
  op_taxsum, op_localtax, op_writeoff, op_payaccount, op_description,
  CASE op_auditstate WHEN '0' THEN '未审' WHEN '1' THEN '已审' WHEN '2' THEN '拒绝' ELSE op_auditstate END AS op_auditstate,
  op_accountno, op_packtype, op_boxtype, op_exchangecurrency, op_exchangetax, op_print, op_printtime, op_belongfirm, op_entryperson, op_entrytime, reoper,
  reoperdate, op_auditer, op_audittime, op_serialnumber, op_types, op_sealno, op_nooff, op_thisoff, op_offtax, op_offcurrency, op_offtaxmoney,
  op_noofftaxmoney, op_odrno, op_boxno, op_setdate, op_isback, op_spmethod, op_spid, op_iscommission, op_iscomm, op_commid, op_finish, op_stateid, '0' AS types
  FROM trd_oceanpay;
-- write-off headers: examine 0/1 shown as 未审/已审
CREATE VIEW view_haswriteoff AS SELECT id, op_id, CASE examine WHEN '1' THEN '已审' ELSE '未审' END AS examine, payment_order, set_object, currency, payment_date,
  amount_money, fina_expenses, exch_gains, taxes, tax_total, remarks, handling, payment_type, serial_number, time_modifi, modifier, bank_account, audit,
  review_time, trans_code FROM trd_haswriteoff;
-- one row per sea (trd_statelist/trd_entrust) or air (trd_airoperlist/trd_airentrust) shipment: operation date and master/house B/L numbers
CREATE VIEW view_oceanair AS SELECT s.serialnumber, e.e_operdate, e.e_odrnomb, e.e_odrnohb FROM trd_statelist s LEFT JOIN trd_entrust e ON e.e_statelistid = s.id
  UNION ALL SELECT a.serialnumber, b.a_operdate, b.a_odrnos, b.a_odrnohb FROM trd_airoperlist a LEFT JOIN trd_airentrust b ON b.airoperid = a.id;
-- payables (CollectionPayAuditFrm): audit state codes 0/1/2 shown as 未审/已审/拒绝; types 1 = payable row
CREATE VIEW view_oceanpayable AS SELECT ap_id, ap_payname, ap_paycnname, ap_payenname, ap_settle, ap_settlemethod, ap_currency, ap_numbers, ap_price, ap_paysum, ap_tax,
  ap_taxsum, ap_localtax, ap_writeoff, ap_payaccount, ap_applypay, ap_applypaydate, ap_description,
  CASE ap_auditstate WHEN '0' THEN '未审' WHEN '1' THEN '已审' WHEN '2' THEN '拒绝' ELSE ap_auditstate END AS ap_auditstate,
  ap_accountno, ap_packtype, ap_boxtype, ap_exchangecurrency, ap_exchangetax, ap_print, ap_printtime, ap_belongfirm, ap_entryperson, ap_entrytime, reoper,
  reoperdate, ap_auditer, ap_audittime, ap_payapplicant, ap_serialnumber, ap_types, ap_setdate, ap_sealno, ap_nooff, ap_thisoff, ap_offtax, ap_offcurrency,
  ap_offtaxmoney, ap_noofftaxmoney, ap_odrno, ap_boxno, ap_isback, ap_spmethod, ap_spid, ap_iscommission, ap_iscomm, ap_commid, ap_finish, ap_stateid
  FROM trd_oceanpayable;
CREATE VIEW view_oceanpayable1 AS SELECT *, '1' AS types FROM view_oceanpayable;
-- a customer's unwritten-off receivables in local currency less its debt limit (trd_customer.arrearsmoney); >0 = over the limit
DELIMITER //
CREATE PROCEDURE pro_islimitodr(strwhere varchar(100))
BEGIN
  SELECT IFNULL((SELECT SUM(IFNULL(op_nooff, 0) * IFNULL(op_localtax, 1)) FROM trd_oceanpay WHERE op_settle = strwhere), 0)
    - IFNULL((SELECT MAX(arrearsmoney) FROM trd_customer WHERE custname = strwhere), 0) AS totalall;
END //
DELIMITER ;
-- air jobs (AirtranOperFrm list): trd_airoperlist with its entrust, booking, trucking, customs and warehouse columns
CREATE VIEW view_airoper AS SELECT o.id, o.serialnumber, a.reoper, a.reoperdate, a.a_id, a.a_operater, a.a_operdate, a.a_operstatus, a.a_entrustunit, a.a_business,
  a.a_recstate, a.a_paystate, a.a_loadingport, a.a_transhipmentport, a.a_destinationport, a.a_odrnos, a.a_odrnohb, a.a_detail, a.a_consignor, a.a_consignee,
  a.a_notifyman, a.a_proname, a.a_shippingmark, a.a_destination, b.ab_id, b.ab_state, b.ab_airline, b.ab_flight, b.ab_proxy, b.ab_transport, b.ab_date,
  b.ab_writeoffdate, b.ab_flydate, b.ab_arrivedate, b.ab_detail1, b.ab_transport2, b.ab_changeairline, b.ab_changeflight, b.ab_flyport, b.ab_changeflydate,
  b.ab_arrivedate2, c.ac_id, c.ac_landstate, c.ac_landfleet, c.ac_loadaddress, c.ac_loadcontract, c.ac_loadtel, c.ac_loadtime, c.ac_preloadtime, c.ac_landdetail,
  t.c_id, t.c_state, t.c_broker, t.c_orderno, t.c_type, t.c_method, t.c_date, t.c_writeoff_orderno, w.etcid, w.etcfirm, w.etcentrydate, w.etcoutdate, w.etcstate,
  w.etcnumber, w.etcdetail
  FROM trd_airoperlist o LEFT JOIN trd_airentrust a ON a.airoperid = o.id LEFT JOIN trd_airbooking b ON b.airoperid = o.id
  LEFT JOIN trd_aircar c ON c.airoperid = o.id LEFT JOIN trd_airtran t ON t.airoperid = o.id LEFT JOIN trd_airetc w ON w.airoperid = o.id;
-- an air job's serial number changes: the job (sid) and every record filed under its old number take the new one
DELIMITER //
CREATE PROCEDURE pro_updateserial2(sid int, serial varchar(100))
BEGIN
  DECLARE old varchar(400);
  SELECT serialnumber INTO old FROM trd_airoperlist WHERE id = sid;
  IF old IS NOT NULL AND old <> serial THEN
    UPDATE trd_airoperlist SET serialnumber = serial WHERE id = sid;
    UPDATE trd_airentrust SET a_serialnumber = serial WHERE a_serialnumber = old;
    UPDATE trd_airpacklist SET box_serialnumber = serial WHERE box_serialnumber = old;
    UPDATE trd_airbooking SET ab_serialnumber = serial WHERE ab_serialnumber = old;
    UPDATE trd_aircar SET ac_serialnumber = serial WHERE ac_serialnumber = old;
    UPDATE trd_aircardesc SET tl_serialnumber = serial WHERE tl_serialnumber = old;
    UPDATE trd_airtran SET c_serialno = serial WHERE c_serialno = old;
    UPDATE trd_airetc SET etcserialnumber = serial WHERE etcserialnumber = old;
    UPDATE trd_airaskorder SET odr_serialnumber = serial WHERE odr_serialnumber = old;
    UPDATE trd_files SET f_serialnumber = serial WHERE f_serialnumber = old;
    UPDATE trd_oceanpay SET op_serialnumber = serial WHERE op_serialnumber = old;
    UPDATE trd_oceanpayable SET ap_serialnumber = serial WHERE ap_serialnumber = old;
  END IF;
END //
DELIMITER ;
-- sea operations list (SeatranOperFrm): one row per trd_statelist with its entrust, booking, trucking, customs and warehouse columns;
-- serialnumber first: the form moves the current cell to column 1 (after the IsSelected column it adds)
CREATE VIEW view_oceanoper AS SELECT s.serialnumber, e.e_operater, e.e_operdate, e.e_operstatus, e.e_unit, e.e_custoddnumber, e.e_odrnomb, e.e_odrnohb,
  e.e_boxno, e.e_sno, e.e_totalboxcount, e.e_business, t.t_state, c.c_state, e.e_recstate, e.e_paystate, e.e_loadingport, e.e_transhipmentport,
  e.e_destinationport, e.e_destination, e.e_contract, e.e_tel, e.e_fax, t.t_firm, t.t_loadaddress, c.c_broker, e.e_detail, e.e_isopenballot,
  e.e_invoiceno, e.e_sealno, e.e_businesstype, e.e_dept, e.e_consignor, e.e_consignee, e.e_notifyman, e.e_distportproxy, e.e_proname,
  e.e_proenglishname, e.e_shippingmark, e.e_bagcount, e.e_bagtype, e.e_roughweight, e.e_volume, b.b_date, b.b_status, b.b_proxy, b.b_proxycontract,
  b.b_proxytel, b.b_proxyfax, t.t_contract, t.t_tel, t.t_loaddate, t.t_loadcontract, t.t_loadtel, c.c_contract, c.c_orderno, c.entrust_customsdate,
  c.c_contracttel, e.reoper, e.reoperdate, s.id, e.e_id, b.b_id, t.t_id, c.c_id, w.etcid, b.b_boatname, b.b_voyageno, b.b_boatcompany,
  b.b_startboatdate, b.b_arriveportdate, b.b_cutofftime, c.c_writeoff_orderno, w.etcfirm, w.entrywaredate, w.outwaredate, e.e_type, e.e_packingtype,
  b.b_suredate, b.b_sonumber, w.etccontract, w.etctel, w.warehouseno
  FROM trd_statelist s LEFT JOIN trd_entrust e ON e.e_statelistid = s.id LEFT JOIN trd_bookingspace b ON b.b_statelistid = s.id
  LEFT JOIN trd_trailer t ON t.t_statelistid = s.id LEFT JOIN trd_customs c ON c.c_statelistid = s.id LEFT JOIN trd_warehouse w ON w.etcstatelistid = s.id;
-- gives a sea order (trd_statelist id) a new serial number: the list row, its child rows and the rows keyed by the old serial number
DELIMITER //
CREATE PROCEDURE pro_updateserial(p_sid int, p_serial varchar(100))
BEGIN
  DECLARE v_old varchar(400);
  SELECT serialnumber INTO v_old FROM trd_statelist WHERE id = p_sid;
  UPDATE trd_statelist SET serialnumber = p_serial WHERE id = p_sid;
  UPDATE trd_entrust SET e_serialnumber = p_serial WHERE e_statelistid = p_sid;
  UPDATE trd_bookingspace SET b_serialnumber = p_serial WHERE b_statelistid = p_sid;
  UPDATE trd_trailer SET t_serialnumber = p_serial WHERE t_statelistid = p_sid;
  UPDATE trd_customs SET c_serialnumber = p_serial WHERE c_statelistid = p_sid;
  UPDATE trd_warehouse SET ectserialnumber = p_serial WHERE etcstatelistid = p_sid;
  UPDATE trd_packingtype_cl SET cl_serialnumber = p_serial WHERE cl_serialnumber = v_old;
  UPDATE trd_trailerlist SET tl_serialnumber = p_serial WHERE tl_serialnumber = v_old;
  UPDATE trd_askorder SET a_serialnumber = p_serial WHERE a_serialnumber = v_old;
  UPDATE trd_goodsend SET s_serialnumber = p_serial WHERE s_serialnumber = v_old;
  UPDATE trd_zipinbox SET z_serialnumber = p_serial WHERE z_serialnumber = v_old;
  UPDATE trd_files SET f_serialnumber = p_serial WHERE f_serialnumber = v_old;
  UPDATE trd_oceanpay SET op_serialnumber = p_serial WHERE op_serialnumber = v_old;
  UPDATE trd_oceanpayable SET ap_serialnumber = p_serial WHERE ap_serialnumber = v_old;
END //
DELIMITER ;
-- sea charges print template (OceanpayFrm.dtprint): no rows, only the columns the bill fills: charge lines (AR/AP), header fields on row 0
CREATE VIEW view_rp_opay AS SELECT '' AS [收付类型], '' AS [费用简称], '' AS [费用名称], '' AS [费用英文名称], '' AS [结算单位], '' AS [币种], 0.0 AS [数量], 0.0 AS [单价],
  0.0 AS [应收金额], '' AS [税率], 0.0 AS [含税金额], 0.0 AS [本位币汇率], 0.0 AS [实收金额], '' AS [换算币种], 0.0 AS [换算汇率], 0.0 AS [折合(RMB)], '' AS [帐号1], '' AS [户名1],
  '' AS [开户行全称1], '' AS [帐号2], '' AS [户名2], '' AS [开户行全称2], '' AS [帐号3], '' AS [户名3], '' AS [开户行全称3], '' AS [公司简称], '' AS [公司全称], '' AS [公司代码],
  '' AS [公司英文名称], '' AS [公司电话], '' AS [公司传真], '' AS [公司地址], '' AS [公司英文地址], '' AS [公司Email], '' AS [本分公司成立日期], '' AS [公司网址], '' AS [本位币], '' AS [提单号],
  '' AS [提单毛重KGS], '' AS [提单体积CBM], '' AS [提单包装件数], '' AS [提单包装类型], '' AS [提单备注], '' AS [提单货物英文名], '' AS [提单唛头], '' AS [提单收货地址], '' AS [提单运费支付地],
  '' AS [提单正本张数], '' AS [提单签单日期], '' AS [提单箱量], '' AS [提单货量描述], '' AS [提单船名], '' AS [提单航次], '' AS [流水号], '' AS [业务员], '' AS [委托单位], '' AS [离港日期],
  '' AS [到港日期], '' AS [起运港], '' AS [目的港], '' AS [操作日期], '' AS [船名], '' AS [航次], '' AS [船公司], '' AS [拖车公司], '' AS [装货日期], '' AS [装货地址], '' AS [委托报关日期],
  '' AS [报关行], '' AS [核销单号], '' AS [仓储公司], '' AS [进仓日期], '' AS [箱号], '' AS [毛重], '' AS [体积], '' AS [合计箱量], '' AS [订舱单号], '' AS [订舱日期], '' AS [委托备注],
  '' AS [委托联系人], '' AS [委托联系电话], '' AS [委托联系传真], '' AS [截关日期], '' AS [操作员], '' AS [订舱代理], '' AS [发货人], '' AS [收货人], '' AS [目的港代理], '' AS [部门] FROM trd_control WHERE 1=0;

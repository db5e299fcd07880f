-- The setup step's data for the HR site on this machine (PostgreSQL stands in for the payroll program's SQL Server database, where
SET client_min_messages = warning;
-- these come from the payroll program and its setup). web/start.sh runs it on each start; it only adds what is missing. The site's
-- mappings (hbm2ddl update) add the other columns of these tables.

-- the payroll program's users (TBLKULLANP): the SSO user 1 (admin of the SSO stand-in's users.txt) is user 1 of workplace 1, an
-- administrator; the user name is kept encrypted (Security.DorlevelEncrypt('admin'))
CREATE TABLE IF NOT EXISTS tblkullanp (kullanici_no int2 NOT NULL, isyeri varchar(20) NOT NULL, kullanici_isim varchar(255), sube_kodu int4,
                                       grupkodu int2, ssouserid int4, isadmin int4, PRIMARY KEY (kullanici_no, isyeri));
ALTER TABLE tblkullanp ADD COLUMN IF NOT EXISTS sube_kodu int4;
INSERT INTO tblkullanp (kullanici_no, isyeri, kullanici_isim, sube_kodu, grupkodu, ssouserid, isadmin)
SELECT 1, '1RCNIK', 'T0VHAPato48J4K1z/DjY8g==', 0, 0, 1, 1
WHERE NOT EXISTS (SELECT 1 FROM tblkullanp WHERE kullanici_no = 1 AND isyeri = '1RCNIK');

-- the group's company 1 (GroupCompanyEntity, SIRKETISLETMELER): the sign-on's default workplace (HRWebConfiguration.DefaultEntityId)
CREATE TABLE IF NOT EXISTS sirketisletmeler (isletme_kodu varchar(8) NOT NULL PRIMARY KEY, isletme_adi varchar(60));
INSERT INTO sirketisletmeler (isletme_kodu, isletme_adi) SELECT '1', 'Merkez' WHERE NOT EXISTS (SELECT 1 FROM sirketisletmeler WHERE isletme_kodu = '1');

-- the payroll program's session of a signed-on web user (084 HRBridge.UpdateNetSession*: NSP_FRNETSESGUNCELLE, keyed by the process id
-- that BridgeBase.SetProcessId puts into the connection's application_name)
CREATE TABLE IF NOT EXISTS netsession (processid varchar(127), isletme_kodu int4, disletme_kodu varchar(20), netuserid int4, netusername varchar(255),
                                       logtutulacak varchar(1), ileriguvenliksistemi varchar(1), netusergrpid int4, workplacevarmi varchar(1),
                                       merkezmi varchar(1), netkey varchar(255), usesicilex int4, useisyeriex int4);
-- (Npgsql names each argument as the code does: "PNETUSERID" => ...)
DROP FUNCTION IF EXISTS nsp_frnetsesguncelle(int4, text, text, int4, text, text, int4, text, text, text, int4, int4);
CREATE FUNCTION nsp_frnetsesguncelle("PNETUSERID" int4, "PNETUSERNAME" text, "PDISLETME_KODU" text, "PISLETME_KODU" int4, "PLOGTUTULACAK" text,
                                     "PILERIGUVENLIKSISTEMI" text, "PNETUSERGRPID" int4, "PWORKPLACEVARMI" text, "PMERKEZMI" text, "PNETKEY" text,
                                     "PUSESICILEX" int4, "PUSEISYERIEX" int4) RETURNS void AS $$
BEGIN
  DELETE FROM netsession WHERE processid = current_setting('application_name');
  INSERT INTO netsession VALUES (current_setting('application_name'), "PISLETME_KODU", "PDISLETME_KODU", "PNETUSERID", "PNETUSERNAME", "PLOGTUTULACAK",
                                 "PILERIGUVENLIKSISTEMI", "PNETUSERGRPID", "PWORKPLACEVARMI", "PMERKEZMI", "PNETKEY", "PUSESICILEX", "PUSEISYERIEX");
END
$$ LANGUAGE plpgsql;

-- the HR database's personnel summary view OZLUK_OZET, which the smart filter's queries read (057 SmartFilterController and 009
-- SmartFilterBusiness build "Select * from OZLUK_OZET where AKTIF='E' and DEPARTMAN_KOD=..."; 046 SmartFilterDAO reads the rows by column
-- position): one row an employee with his open position row (POSITIONHISTORY without an end date) and the names of its org items. It is
-- made over the tables that the site's mappings make (hbm2ddl update, on the site's first request), so from the start after that one.
DO $$
BEGIN
  IF to_regclass('employee') IS NOT NULL AND to_regclass('positionhistory') IS NOT NULL AND to_regclass('organizationalsection') IS NOT NULL
     AND to_regclass('department') IS NOT NULL AND to_regclass('position') IS NOT NULL AND to_regclass('unit') IS NOT NULL
     AND to_regclass('grade') IS NOT NULL AND to_regclass('mainregion') IS NOT NULL AND to_regclass('subregion') IS NOT NULL THEN
    CREATE OR REPLACE VIEW ozluk_ozet AS
    SELECT (coalesce(e.name, '') || ' ' || coalesce(e.surname, ''))::varchar AS adsoyad, e.employeeid AS ozlukid, e.employeecode AS kod,
           e.name AS adi, e.surname AS soyadi, e.company AS sirket, e.structureentrancedate AS giristarihi, e.gender AS cinsiyet,
           ph.countrycode AS ulke_kod, ph.citycode AS il_kod, ph.towncode AS ilce_kod, ph.localitycode AS semt_kod,
           ph.sectioncode AS bolum_kod, ph.departmentcode AS departman_kod, ph.positioncode AS pozisyon_kod,
           s.name AS bolum_ad, d.name AS departman_ad, p.name AS pozisyon_ad, ph.unitcode AS birim_kod, u.name AS birim_ad,
           ph.gradecode AS kademe_kod, g.name AS kademe_ad, (CASE WHEN e.active = 1 THEN 'E' ELSE 'H' END)::varchar AS aktif,
           ph.mainregioncode AS anabolge_kod, ph.subregioncode AS altbolge_kod, mr.name AS anabolge_ad, sr.name AS altbolge_ad
    FROM employee e
    LEFT JOIN positionhistory ph ON ph.employeeid = e.employeeid AND ph.enddate IS NULL
    LEFT JOIN organizationalsection s ON s.code = ph.sectioncode
    LEFT JOIN department d ON d.code = ph.departmentcode
    LEFT JOIN position p ON p.code = ph.positioncode
    LEFT JOIN unit u ON u.code = ph.unitcode
    LEFT JOIN grade g ON g.code = ph.gradecode
    LEFT JOIN mainregion mr ON mr.code = ph.mainregioncode
    LEFT JOIN subregion sr ON sr.code = ph.subregioncode;
  END IF;
END
$$;

-- the HR database's CV search (046 RecruitDAO.SearchKeyword runs the named query SearchKeyword with the keyword and the criteria that 082
-- AnnouncementController._GetApplicantLists writes as SQL over the view CV_DETAYARAMA and the label tables TBLCVADAY_ETIKET / TBLCV_ETIKET):
-- the view, one row a CV (and its application, ILANID/BASVURUID), its first 20 columns in the order the DAO reads them; the letters the criteria
-- compare (CINSIYET, the education levels) as the letters the enums keep; the label tables over the label mappings' tables; the procedure
-- SEARCHKEYWORD, which selects the view's rows whose text holds the keyword and that meet the criteria. Made once the CV tables exist.
DO $$
BEGIN
  IF to_regclass('cv') IS NOT NULL AND to_regclass('cvcandidate') IS NOT NULL AND to_regclass('cvidentity') IS NOT NULL
     AND to_regclass('cvcommunication') IS NOT NULL AND to_regclass('cvexperience') IS NOT NULL AND to_regclass('cvcandidateapplication') IS NOT NULL
     AND to_regclass('cvcandidatelabel') IS NOT NULL AND to_regclass('cvlabel') IS NOT NULL THEN
    CREATE OR REPLACE VIEW cv_detayarama AS
    SELECT c.cvid, coalesce(c.cvname, d.candidatename) AS ad, coalesce(c.cvsurname, d.candidatesurname) AS soyad, chr(nullif(c.gender, 0)) AS cinsiyet,
           d.email AS eposta, i.dateofbirth AS dog_tarih, chr(nullif(c.militarystate, 0)) AS askerlik, chr(nullif(c.civilstate, 0)) AS medenihal,
           chr(nullif(c.currenteducationlevel, 0)) AS devamettigitahsili, chr(nullif(c.graduatededucationlevel, 0)) AS bitirdigitahsili,
           c.totalworkexperience AS toplamcalismayili, c.workingtype AS calismadurumu,
           (SELECT max(m.personelgsm) FROM cvcommunication m WHERE m.cvid = c.cvid) AS ceptel, NULL::varchar AS devamettigiokul, NULL::varchar AS bitirdigiokul,
           (SELECT x.companyname FROM cvexperience x WHERE x.cvid = c.cvid ORDER BY x.begindate DESC NULLS LAST LIMIT 1) AS soncalistigiyer,
           d.internalcandidatestatus AS adaydurumu, c.candidatecode AS adayid, a.advertisementcode AS ilanid, a.applicationtraid AS basvuruid,
           c.photo AS resim, coalesce(c.updatedate, c.insertdate) AS duzeltmetarihi, c.active AS aktif,
           concat_ws(' ', c.cvname, c.cvsurname, d.candidatename, d.candidatesurname, c.cvshortdesc, c.objective, c.computerknowledge, c.clasiccv,
                     (SELECT string_agg(concat_ws(' ', x.companyname, x.position, x.title, x.jobdescription), ' ') FROM cvexperience x WHERE x.cvid = c.cvid)) AS arama
    FROM cv c LEFT JOIN cvcandidate d ON d.candidateid = c.candidatecode LEFT JOIN cvidentity i ON i.cvid = c.cvid
         LEFT JOIN cvcandidateapplication a ON a.cvcode = c.cvid
    WHERE coalesce(c.deletedcv, 'H') <> 'E';
    CREATE OR REPLACE VIEW tblcvaday_etiket AS SELECT candidateid AS adayid, labelid AS etiketid FROM cvcandidatelabel;
    CREATE OR REPLACE VIEW tblcv_etiket AS SELECT cvid, labelid AS etiketid FROM cvlabel;
    CREATE OR REPLACE FUNCTION searchkeyword(searchstr text, incri text, incandidatelabels text, incvlabels text) RETURNS SETOF cv_detayarama AS $f$
    BEGIN
      RETURN QUERY EXECUTE format('SELECT * FROM cv_detayarama WHERE (%L = '''' OR arama ILIKE %L) %s %s %s', coalesce(searchstr, ''),
                                  '%' || coalesce(searchstr, '') || '%', incri, incandidatelabels, incvlabels);
    END
    $f$ LANGUAGE plpgsql;
  END IF;
END
$$;

-- the HR database's label table TBLETIKET (046 CandidateLabelDAO.GetLabels, CvLabelDAO.GetLabels: the candidate and CV labels offered by
-- 082 SearchCandidateController.ListCandidates) over the labels' mapping's table LABEL, as the label screens write it (ObjectTypeId 2 a
-- candidate's label, 1 a CV's).
DO $$
BEGIN
  IF to_regclass('label') IS NOT NULL THEN
    CREATE OR REPLACE VIEW tbletiket AS SELECT labelid AS etiketid, labeldesc AS etiketaciklama, objecttypeid AS objetipkodu FROM label;
  END IF;
END
$$;

-- the employee's CV print (034 Employee Home/PrintReport -> 040 EmployeeCvReport and its sub-reports, RDL Cv and Cv*SubReport): 046
-- EmployeeReportDAO reads "SELECT * FROM <view> WHERE OZLUKID = n" from these views, each a part of the CV with the columns its RDL shows:
-- the employee (OZLUK_YAZ), his trainings (TBLOZLUKEGITIM), certificates (OZLUKSERTIFIKATRA), references (OZLUKPRINT_REF), work experience
-- (OZLUKPRINT_TEC), exams (OZLUK_SINAV), driving licences (OZLUK_EHLIYET) and competences (OZLUKPRINT_YETKIN), over the tables that the
-- employee's history screens write. Made once those tables exist.
DO $$
BEGIN
  IF to_regclass('employee') IS NOT NULL AND to_regclass('employeeidentity') IS NOT NULL AND to_regclass('employeecommunication') IS NOT NULL
     AND to_regclass('employeeeducation') IS NOT NULL AND to_regclass('educationdefinition') IS NOT NULL AND to_regclass('employeecertificate') IS NOT NULL
     AND to_regclass('certificate') IS NOT NULL AND to_regclass('employeereference') IS NOT NULL AND to_regclass('employeeexperience') IS NOT NULL
     AND to_regclass('employeeexam') IS NOT NULL AND to_regclass('examdefinition') IS NOT NULL AND to_regclass('tblehliyet') IS NOT NULL
     AND to_regclass('employeecompetence') IS NOT NULL AND to_regclass('competence') IS NOT NULL THEN
    CREATE OR REPLACE VIEW ozluk_yaz AS
    SELECT e.employeeid AS ozlukid, e.name AS ad, e.surname AS soyad, i.dateofbirth AS dogumtarihi, coalesce(c.workemail, c.personalemail) AS eposta
    FROM employee e LEFT JOIN employeeidentity i ON i.employeeid = e.employeeid LEFT JOIN employeecommunication c ON c.employeeid = e.employeeid;
    CREATE OR REPLACE VIEW tblozlukegitim AS
    SELECT x.employeecode AS ozlukid, d.name AS egitimadi, x.educationdate AS bastarihi, x.endeducationdate AS bittarihi
    FROM employeeeducation x LEFT JOIN educationdefinition d ON d.code = x.educationcode;
    CREATE OR REPLACE VIEW ozluksertifikatra AS
    SELECT x.employeeid AS ozlukid, coalesce(c.name, x.certificateothersname) AS sertifikaadi, x.association AS kurum, x.begindate AS bastarihi, x.enddate AS bittarihi
    FROM employeecertificate x LEFT JOIN certificate c ON c.code = x.certificatecode;
    CREATE OR REPLACE VIEW ozlukprint_ref AS
    SELECT employeeid AS ozlukid, name AS adsoyad, appellation AS unvan, association AS kurum, phone AS telefon FROM employeereference;
    CREATE OR REPLACE VIEW ozlukprint_tec AS
    SELECT employeeid AS ozlukid, companyname AS firmaadi, position AS pozisyon, begindate AS bastarihi, enddate AS bittarihi FROM employeeexperience;
    CREATE OR REPLACE VIEW ozluk_sinav AS
    SELECT x.employeecode AS ozlukid, d.name AS sinavadi, x.examdate AS sinavtarihi, x.score AS puan
    FROM employeeexam x LEFT JOIN examdefinition d ON d.code = x.examcode;
    CREATE OR REPLACE VIEW ozluk_ehliyet AS
    SELECT employeeid AS ozlukid, licensetypecode AS ehliyetsinifi, documentnumber AS belgeno, givingdate AS verilistarihi FROM tblehliyet;
    CREATE OR REPLACE VIEW ozlukprint_yetkin AS
    SELECT x.employeeid AS ozlukid, c.name AS yetkinlikadi, x.begindate AS bastarihi, x.enddate AS bittarihi
    FROM employeecompetence x LEFT JOIN competence c ON c.code = x.competencecode;
  END IF;
END
$$;

-- the leave request form (034 EmployeeAbsentee/PrintReport, with no custom report or print design set -> 040 EmployeeAbsenteeReport, RDL
-- AbsenteeRequest): 046 EmployeeAbsenteeDAO.GetEmployeeAbsentee reads "SELECT * FROM RP_OZLUK_DEVAMSIZLIK WHERE DEVAMSIZID = n": one row a
-- leave (ABSENTEE) with its employee's name and its type's name, the columns the RDL shows.
DO $$
BEGIN
  IF to_regclass('absentee') IS NOT NULL AND to_regclass('employee') IS NOT NULL AND to_regclass('absencetype') IS NOT NULL THEN
    CREATE OR REPLACE VIEW rp_ozluk_devamsizlik AS
    SELECT a.absenteeid AS devamsizid, a.employeeid AS ozlukid, (coalesce(e.name, '') || ' ' || coalesce(e.surname, ''))::varchar AS adsoyad,
           t.name AS izinturu, a.requestdate AS taleptarihi, a.absenteebegindate AS baslangictarihi, a.backtoworkdate AS isedonustarihi,
           a.requesteddays AS gun, a.absenteereason AS aciklama
    FROM absentee a LEFT JOIN employee e ON e.employeeid = a.employeeid LEFT JOIN absencetype t ON t.absencetypeid = a.absenteetypeid;
  END IF;
END
$$;

-- the CV print of recruiting (082 Career/ShowCvReport -> Career/PrintReport -> 040 CvReport and its sub-reports, the same RDLs Cv and
-- Cv*SubReport as the employee's CV): 046 CvReportDAO reads "SELECT * FROM <view> WHERE CVID = n" from these views, with the columns the
-- RDLs show: the CV (CV_YAZ), its trainings (TBLCVEGITIM), certificates (CVSERTIFIKATRA), references (CVPRINT_REF), work experience
-- (CVPRINT_TEC), exams (CV_SINAV), driving licences (CV_EHLIYET) and competences (CVPRINT_YETKIN), over the tables the CV screens write.
DO $$
BEGIN
  IF to_regclass('cv') IS NOT NULL AND to_regclass('cvcandidate') IS NOT NULL AND to_regclass('cvidentity') IS NOT NULL
     AND to_regclass('cveducation') IS NOT NULL AND to_regclass('cvcertificate') IS NOT NULL AND to_regclass('certificate') IS NOT NULL
     AND to_regclass('cvreference') IS NOT NULL AND to_regclass('cvexperience') IS NOT NULL AND to_regclass('cvexam') IS NOT NULL
     AND to_regclass('examdefinition') IS NOT NULL AND to_regclass('cvdriverslicense') IS NOT NULL AND to_regclass('cvpositioncompetence') IS NOT NULL
     AND to_regclass('competence') IS NOT NULL THEN
    CREATE OR REPLACE VIEW cv_yaz AS
    SELECT c.cvid, coalesce(c.cvname, d.candidatename) AS ad, coalesce(c.cvsurname, d.candidatesurname) AS soyad, i.dateofbirth AS dogumtarihi, d.email AS eposta
    FROM cv c LEFT JOIN cvcandidate d ON d.candidateid = c.candidatecode LEFT JOIN cvidentity i ON i.cvid = c.cvid;
    CREATE OR REPLACE VIEW tblcvegitim AS
    SELECT cvid, educationname AS egitimadi, startdate AS bastarihi, enddate AS bittarihi FROM cveducation;
    CREATE OR REPLACE VIEW cvsertifikatra AS
    SELECT x.cvid, coalesce(c.name, x.certificateothersname) AS sertifikaadi, x.association AS kurum, x.begindate AS bastarihi, x.enddate AS bittarihi
    FROM cvcertificate x LEFT JOIN certificate c ON c.code = x.certificatecode;
    CREATE OR REPLACE VIEW cvprint_ref AS
    SELECT cvid, name AS adsoyad, appellation AS unvan, association AS kurum, phone AS telefon FROM cvreference;
    CREATE OR REPLACE VIEW cvprint_tec AS
    SELECT cvid, companyname AS firmaadi, position AS pozisyon, begindate AS bastarihi, enddate AS bittarihi FROM cvexperience;
    CREATE OR REPLACE VIEW cv_sinav AS
    SELECT x.cvid, coalesce(d.name, x.definition) AS sinavadi, x.examdate AS sinavtarihi, x.score AS puan
    FROM cvexam x LEFT JOIN examdefinition d ON d.code = x.examcode;
    CREATE OR REPLACE VIEW cv_ehliyet AS
    SELECT cvid, licensetypecode AS ehliyetsinifi, documentnumber AS belgeno, givingdate AS verilistarihi FROM cvdriverslicense;
    CREATE OR REPLACE VIEW cvprint_yetkin AS
    SELECT x.cvid, c.name AS yetkinlikadi
    FROM cvpositioncompetence x LEFT JOIN competence c ON c.code = x.competencecode;
  END IF;
END
$$;


-- the payroll program's person history RP_KISI_GECMIS (one row an employee's history row and month, AY/YIL) and its current month
-- RP_KISI_GUNCEL, which the employee profile charts read (009 DorlevelPayrollIntegration.GetEmployee*ProfileSql, 034
-- EmployeeProfileController), the profile detail report (040 EmployeeProfileDetailReport) and the employee number report (046
-- EmployeeReportDAO.CreateBulkData, ISYERIKOD): made over the HR's employees and their position history (a position row is a history row,
-- BASTAR/BITTAR; the employee's first and last rows in the workplace are its entry and exit, GIRISTAR/CIKISTAR; an open row lasts), with
-- the letters the payroll keeps (CINSIYET, BITIRDIGITAHSILI, MAVIBEYAZYAKA) as the HR's enums keep them. The SQL Server functions its
-- queries call, MONTH and YEAR, stand beside it.
CREATE OR REPLACE FUNCTION month(timestamp) RETURNS int AS $$ SELECT extract(month FROM $1)::int $$ LANGUAGE sql IMMUTABLE;
CREATE OR REPLACE FUNCTION year(timestamp) RETURNS int AS $$ SELECT extract(year FROM $1)::int $$ LANGUAGE sql IMMUTABLE;
DO $$
BEGIN
  IF to_regclass('employee') IS NOT NULL AND to_regclass('positionhistory') IS NOT NULL THEN
    CREATE OR REPLACE VIEW rp_kisi_gecmis AS
    SELECT h.ozlukid, h.adi, h.soyadi, h.isyeri, h.isyeri AS isyerikod, h.sicilno, h.cinsiyet, h.giristar, h.cikistar, h.bastar, h.bittar,
           month(m.ay) AS ay, year(m.ay) AS yil, h.bitirdigitahsili, h.mavibeyazyaka, h.bunye_girtar, h.terfitarih
    FROM (SELECT e.employeeid AS ozlukid, e.name AS adi, e.surname AS soyadi, coalesce(ph.companycode, e.company)::varchar AS isyeri,
                 e.registrationnumber AS sicilno, chr(nullif(e.gender, 0))::varchar AS cinsiyet,
                 min(ph.begindate) OVER w AS giristar,
                 CASE WHEN bool_or(ph.enddate IS NULL) OVER w THEN timestamp '9999-12-31' ELSE max(ph.enddate) OVER w END AS cikistar,
                 ph.begindate AS bastar, coalesce(ph.enddate, timestamp '9999-12-31') AS bittar,
                 chr(nullif(e.graduatededucationlevel, 0))::varchar AS bitirdigitahsili, chr(nullif(e.employeecollar, 0))::varchar AS mavibeyazyaka,
                 e.structureentrancedate AS bunye_girtar, ph.begindate AS terfitarih, ph.enddate
          FROM employee e JOIN positionhistory ph ON ph.employeeid = e.employeeid
          WINDOW w AS (PARTITION BY e.employeeid, coalesce(ph.companycode, e.company))) h
    CROSS JOIN LATERAL generate_series(date_trunc('month', h.bastar), date_trunc('month', coalesce(h.enddate, current_date)), interval '1 month') AS m (ay);
    CREATE OR REPLACE VIEW rp_kisi_guncel AS
    SELECT * FROM rp_kisi_gecmis WHERE yil = year(current_date) AND ay = month(current_date);
  END IF;
END
$$;

-- the payroll program's employee number report table RP_OZLUK_KISISAY, which the HR fills and reads (046 EmployeeReportDAO.DeleteBulkData
-- and CreateBulkData from RP_KISI_GECMIS, 040 EmployeeNumberOfReport): a plain table of its columns
CREATE TABLE IF NOT EXISTS rp_ozluk_kisisay (isyeri varchar(20), rapbastar timestamp, rapbittar timestamp, kisisay int4);

-- the performance process prints (061 ProcessController.PrintReport, 040 HRReporting/Performance/Process1..4DetailReport) read the interim
-- periods PERFARADONEM and their forms PERFOZLUK by the payroll program's Turkish column names, and the employees' detail view OZLUK_DETAY,
-- the evaluators PERFOZLUKDEGERLEYEN and the employees OZLUK: the Turkish names stand as generated columns of the HR's own two tables
-- (ARADONEMID the interim period, ARADONEMADI its name, ARADONEMOZLUKID the form, OZLUKID its employee, STATU its status, HEDEFGIRISONAY,
-- DEGERLEYENONAY and SONONAY its target, evaluator and last confirmations), the others as views over the HR's employees, their open position
-- row with its org items' names, and the forms' evaluators (TIPI the evaluator's group type). The SQL Server function ISNULL they call stands
-- beside them.
CREATE OR REPLACE FUNCTION isnull(anyelement, anyelement) RETURNS anyelement AS $$ SELECT coalesce($1, $2) $$ LANGUAGE sql IMMUTABLE;
DO $$
BEGIN
  IF to_regclass('perfaradonem') IS NOT NULL AND to_regclass('perfozluk') IS NOT NULL AND to_regclass('performanceemployeeevaluator') IS NOT NULL
     AND to_regclass('employee') IS NOT NULL AND to_regclass('positionhistory') IS NOT NULL AND to_regclass('organizationalsection') IS NOT NULL
     AND to_regclass('unit') IS NOT NULL AND to_regclass('department') IS NOT NULL AND to_regclass('position') IS NOT NULL THEN
    ALTER TABLE perfaradonem ADD COLUMN IF NOT EXISTS aradonemid int4 GENERATED ALWAYS AS (interimperiodid) STORED,
                             ADD COLUMN IF NOT EXISTS aradonemadi varchar(50) GENERATED ALWAYS AS (interimperiodname) STORED;
    ALTER TABLE perfozluk ADD COLUMN IF NOT EXISTS aradonemozlukid int4 GENERATED ALWAYS AS (interimperiodemployeeid) STORED,
                          ADD COLUMN IF NOT EXISTS aradonemid int4 GENERATED ALWAYS AS (interimperiodid) STORED,
                          ADD COLUMN IF NOT EXISTS ozlukid int4 GENERATED ALWAYS AS (employeecode) STORED,
                          ADD COLUMN IF NOT EXISTS statu int4 GENERATED ALWAYS AS (status) STORED,
                          ADD COLUMN IF NOT EXISTS hedefgirisonay int4 GENERATED ALWAYS AS (targetinputconfirmation) STORED,
                          ADD COLUMN IF NOT EXISTS degerleyenonay int4 GENERATED ALWAYS AS (evulatorconfirmation) STORED,
                          ADD COLUMN IF NOT EXISTS sononay int4 GENERATED ALWAYS AS (confirmation) STORED;
    CREATE OR REPLACE VIEW perfozlukdegerleyen AS
    SELECT interimemployeecode AS aradonemozlukid, evaluatoremployeecode AS degerleyenozlukid, evaluatorgrouptype AS tipi FROM performanceemployeeevaluator;
    CREATE OR REPLACE VIEW ozluk AS SELECT employeeid AS ozlukid, name AS adi, surname AS soyadi FROM employee;
    CREATE OR REPLACE VIEW ozluk_detay AS
    SELECT e.employeeid AS ozlukid, e.name AS adi, e.surname AS soyadi, s.name AS bolum_isim, u.name AS birim_isim, d.name AS dept_isim,
           p.name AS pozisyon_isim
    FROM employee e
    LEFT JOIN positionhistory ph ON ph.employeeid = e.employeeid AND ph.enddate IS NULL
    LEFT JOIN organizationalsection s ON s.code = ph.sectioncode
    LEFT JOIN unit u ON u.code = ph.unitcode
    LEFT JOIN department d ON d.code = ph.departmentcode
    LEFT JOIN position p ON p.code = ph.positioncode;
  END IF;
END
$$;

-- the payroll program's salaries, which the Dorlevel payroll's salary queries read (009 DorlevelPayrollSalary.hbm.xml: GetEmployeeSalaryCurrency,
-- GetEmployeeSalary; an advance's currency and limit checks, 063 AdvanceOperationController.AddAdvance): the HR holds none, so a plain table,
-- one row an employee's salary of a month in a workplace, with its currency (0 TL)
CREATE TABLE IF NOT EXISTS payrollsalary (employeeid int4, company varchar(8), registrationnumber varchar(15), year int4, month int4,
                                          salary numeric(19,2), currency int4);


-- the HR database's health-and-safety report views, which the prints of 052 read (040 MedicalExaminationReport and
-- MedicalExaminationReferralReport through 046 SafetyAndHealthReportsDAO: "SELECT * FROM RP_ISG_MUAYENE WHERE MUAYENEID = ..."; 040
-- PeriodicExaminationReport through EmployeePeriodicExaminationDAO: RP_ISG_PERIYODIKMUAYENE by PERIYODIKMUAYENEID; 040
-- IndustrialAccidentReport through EmployeeIndustrialAccidentDAO: RP_ISG_ISKAZASI by ISKAZASIID): one row a medical examination, a
-- periodic examination (its examination's row of TBLTETKIK) or a work accident (with the examination it opened), with its employee
-- (kept by the employee's id as text) and the columns the reports' RDL (040 RDL/) shows. Made once the tables exist.
DO $$
BEGIN
  IF to_regclass('medicalexamination') IS NOT NULL AND to_regclass('employee') IS NOT NULL AND to_regclass('diagnosis') IS NOT NULL
     AND to_regclass('referral') IS NOT NULL THEN
    CREATE OR REPLACE VIEW rp_isg_muayene AS
    SELECT m.mexaminationid AS muayeneid, e.employeecode AS sicil, e.name AS adi, e.surname AS soyadi, m.examinationdate AS muayenetarihi,
           m.complaint AS sikayet, m.physicalexamination AS fizikmuayene, d.name AS tani, m.treatment AS tedavi, r.name AS sevk,
           m.absentdays AS istirahatgun, m.operatornamesurname AS muayeneeden
    FROM medicalexamination m
    LEFT JOIN employee e ON e.employeeid::varchar = m.employeecode
    LEFT JOIN diagnosis d ON d.code = m.diagnosiscode
    LEFT JOIN referral r ON r.code = m.referralcode;
  END IF;
  IF to_regclass('periodicexamination') IS NOT NULL AND to_regclass('tbltetkik') IS NOT NULL AND to_regclass('tbltetkiktanim') IS NOT NULL
     AND to_regclass('employee') IS NOT NULL THEN
    CREATE OR REPLACE VIEW rp_isg_periyodikmuayene AS
    SELECT p.examinationid AS periyodikmuayeneid, e.employeecode AS sicil, e.name AS adi, e.surname AS soyadi, t.tarih AS muayenetarihi,
           d.tanim AS tetkik, t.tetkikedenadsoyad AS muayeneeden, p.workplacetitle AS isyeriunvani, p.job AS meslek, p.workingsection AS bolum,
           p.height AS boy, p.kilo AS kilo, p.ta AS ta, t.convictionresult AS sonuc
    FROM periodicexamination p
    INNER JOIN tbltetkik t ON t.tetkikid = p.examinationid
    LEFT JOIN tbltetkiktanim d ON d.tetkiktanimid = t.tetkiktanimid
    LEFT JOIN employee e ON e.employeeid::varchar = t.employeecode;
  END IF;
  IF to_regclass('tbliskazasi') IS NOT NULL AND to_regclass('tbltetkik') IS NOT NULL AND to_regclass('employee') IS NOT NULL THEN
    CREATE OR REPLACE VIEW rp_isg_iskazasi AS
    SELECT a.iskazasiid AS iskazasiid, e.employeecode AS sicil, e.name AS adi, e.surname AS soyadi, a.accidentdate AS kazatarihi,
           a.timeofaccident AS kazasaati, a.workbusinessname AS isyeriunvani, a.workdone AS yapilanis, a.cause AS sebep, a.woundtype AS yaraturu,
           a.woundplace AS yarayeri, a.accidentdescription AS aciklama, a.firstwitnessnamesurname AS tanik
    FROM tbliskazasi a
    LEFT JOIN tbltetkik t ON t.tetkikid = a.tetkikid
    LEFT JOIN employee e ON e.employeeid::varchar = t.employeecode;
  END IF;
END
$$;

-- the report sources (REPORTSOURCE, 016 DefaultDataSource: 054 Design/GetReportViews lists them; a design over a view, or a query over a
-- table, is refused unless it names one of them): the report views of the HR's prints, by their names (SourceType '2' a view, '1' a
-- table: RP_OZLUK_KISISAY is the table 046 EmployeeReportDAO fills; RP_OZLUK_ANALIZ and RP_OZLUK_TEST, which no screen's print reads, are
-- not made); each row once. Made once the mappings made the table.
SET client_encoding = 'UTF8';
DO $$
BEGIN
  IF to_regclass('reportsource') IS NOT NULL THEN
    INSERT INTO reportsource (name, sourcedescription, sourcetype)
    SELECT s.name, s.sourcedescription, s.sourcetype
    FROM (VALUES ('RP_ISG_MUAYENE', 'İSG muayeneleri', '2'), ('RP_ISG_PERIYODIKMUAYENE', 'İSG periyodik muayeneleri', '2'),
                 ('RP_ISG_ISKAZASI', 'İSG iş kazaları', '2'), ('RP_OZLUK_DEVAMSIZLIK', 'Çalışan devamsızlıkları', '2'),
                 ('RP_KISI_GECMIS', 'Kişi geçmişi', '2'), ('RP_KISI_GUNCEL', 'Kişi güncel bilgileri', '2'),
                 ('RP_OZLUK_KISISAY', 'Kişi sayıları', '1'), ('OZLUK_DETAY', 'Özlük detayı', '2')) AS s (name, sourcedescription, sourcetype)
    WHERE NOT EXISTS (SELECT 1 FROM reportsource r WHERE upper(r.name) = s.name);
  END IF;
END
$$;

-- the employee detail report's standard design 232 and its default print (034 EmployeeReport/EmployeeDetailReport and 039 TestController
-- print the print of design 232 that 040 HRReportManager.GetDefaultHRReportInput reads, as EmployeeNumberOfReport: 046 EmployeeReportDAO
-- fills RP_OZLUK_KISISAY from RP_KISI_GECMIS for the print's filters named RAPBASTAR, RAPBITTAR and ISYERI by their columns' user-defined
-- names, and the report lists RP_OZLUK_KISISAY): the design over RP_OZLUK_KISISAY with its four columns (their names as PostgreSQL gives
-- them), an employee report, standard and not to be edited, as the engine's XML of a ReportMetadata (016 SelectedColumnValueType reads
-- it); its print, the default and system version, as the engine's XML of the input (019 HrRDLValueType reads it): the four columns and
-- the three filters, whose values the user gives. New designs' ids go on after 232. Made once the mappings made the tables.
DO $$
BEGIN
  IF to_regclass('hrreportdesign') IS NOT NULL AND to_regclass('hrreportinput') IS NOT NULL THEN
    INSERT INTO hrreportdesign (id, name, reportdescription, reporttype, isstandartreport, allowedit, entityid, reportmetadata)
    SELECT 232, 'Personel Sayıları', 'Çalışan detay raporu', 1, true, false, 1,
'<?xml version="1.0" encoding="utf-16"?><ReportMetadata xmlns:xsd="http://www.w3.org/2001/XMLSchema" xmlns:xsi="http://www.w3.org/2001/XMLSchema-instance"><QueryType>View</QueryType><View><SkipValidation>false</SkipValidation><Pk xsi:type="xsd:string">RP_OZLUK_KISISAY</Pk><Name>RP_OZLUK_KISISAY</Name><Code>RP_OZLUK_KISISAY</Code><Id>0</Id><SourceType>Table</SourceType></View><SelectedColumns>
<ReportColumn><Id>ISYERI</Id><Index>0</Index><Name>isyeri</Name><UserDefinedName>ISYERI</UserDefinedName><Type>String</Type><Required>false</Required><NotSelectable>false</NotSelectable><NotFilterable>false</NotFilterable><NotSortable>false</NotSortable></ReportColumn>
<ReportColumn><Id>RAPBASTAR</Id><Index>1</Index><Name>rapbastar</Name><UserDefinedName>RAPBASTAR</UserDefinedName><Type>DateTime</Type><Required>false</Required><NotSelectable>false</NotSelectable><NotFilterable>false</NotFilterable><NotSortable>false</NotSortable></ReportColumn>
<ReportColumn><Id>RAPBITTAR</Id><Index>2</Index><Name>rapbittar</Name><UserDefinedName>RAPBITTAR</UserDefinedName><Type>DateTime</Type><Required>false</Required><NotSelectable>false</NotSelectable><NotFilterable>false</NotFilterable><NotSortable>false</NotSortable></ReportColumn>
<ReportColumn><Id>KISISAY</Id><Index>3</Index><Name>kisisay</Name><UserDefinedName>KISISAY</UserDefinedName><Type>Int32</Type><Required>false</Required><NotSelectable>false</NotSelectable><NotFilterable>false</NotFilterable><NotSortable>false</NotSortable></ReportColumn>
</SelectedColumns><DoNotShowFieldsTab>false</DoNotShowFieldsTab><DoNotShowFiltersTab>false</DoNotShowFiltersTab><DoNotShowOrdersTab>false</DoNotShowOrdersTab></ReportMetadata>'
    WHERE NOT EXISTS (SELECT 1 FROM hrreportdesign WHERE id = 232);
    PERFORM setval(pg_get_serial_sequence('hrreportdesign', 'id'), greatest(232, (SELECT max(id) FROM hrreportdesign)));
    INSERT INTO hrreportinput (name, description, designid, reporttypeid, defaultversion, systemversion, filterbybranch, reportinput)
    SELECT 'Personel Sayıları', 'Çalışan detay raporu', 232, 0, 'E', 'E', false,
'<?xml version="1.0" encoding="utf-16"?><RDLReportInput xmlns:xsd="http://www.w3.org/2001/XMLSchema" xmlns:xsi="http://www.w3.org/2001/XMLSchema-instance"><SkipValidation>false</SkipValidation>
<parameters><Cumulate>false</Cumulate><Orientation>Portrait</Orientation><PrintCaption>true</PrintCaption><PrintCompanyName>true</PrintCompanyName><PrintTimeStamp>true</PrintTimeStamp><PrintPageNumber>true</PrintPageNumber><OutputContentType>PDF</OutputContentType><DoNotPrintZeroValues>false</DoNotPrintZeroValues><Caption>Personel Sayıları</Caption><FitToPage>false</FitToPage><IncludeHyperlinks>false</IncludeHyperlinks><PrintReportInputFields>false</PrintReportInputFields><ShowSumAtPageEnd>false</ShowSumAtPageEnd><ShowSumAtReportEnd>false</ShowSumAtReportEnd></parameters>
<Columns><SelectColumn><columnId>ISYERI</columnId><sum>false</sum><hidden>false</hidden></SelectColumn><SelectColumn><columnId>RAPBASTAR</columnId><sum>false</sum><hidden>false</hidden></SelectColumn><SelectColumn><columnId>RAPBITTAR</columnId><sum>false</sum><hidden>false</hidden></SelectColumn><SelectColumn><columnId>KISISAY</columnId><sum>false</sum><hidden>false</hidden></SelectColumn></Columns>
<Filters><ColumnFilter><ColumnId>RAPBASTAR</ColumnId><Operator>Equal</Operator></ColumnFilter><ColumnFilter><ColumnId>RAPBITTAR</ColumnId><Operator>Equal</Operator></ColumnFilter><ColumnFilter><ColumnId>ISYERI</ColumnId><Operator>Equal</Operator></ColumnFilter></Filters>
<Orders /><IsStandartReport xsi:nil="true" /><IsGenericReport xsi:nil="true" /><ShowOnRelatedList xsi:nil="true" /><InsertUserId xsi:nil="true" /></RDLReportInput>'
    WHERE NOT EXISTS (SELECT 1 FROM hrreportinput WHERE designid = 232);
  END IF;
END
$$;

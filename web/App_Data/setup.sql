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

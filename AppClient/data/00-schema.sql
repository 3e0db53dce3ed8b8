-- Schema of data/data.mdb (an SQLite file; the build feeds every data/*.sql to sqlite3 in name order).
-- ModIndex and Param are created in 40-modparam.sql.

-- Interface texts. frm is the form name ('Control' for texts by code C..., 'FrmMessBox' for
-- messages M... and titles T...), cname the control name or code, langid L001 (Chinese) or
-- L002 (English). ctext is the text, tptext a tooltip, lbltext the label of an IText control.
-- texttype: 0 form caption, 1 message, 2 text by code.
CREATE TABLE SysLang (
  langid   TEXT NOT NULL,
  frm      TEXT NOT NULL,
  cname    TEXT NOT NULL,
  ctext    TEXT NOT NULL DEFAULT '',
  tptext   TEXT NOT NULL DEFAULT '',
  lbltext  TEXT NOT NULL DEFAULT '',
  texttype INTEGER NOT NULL DEFAULT 0,
  PRIMARY KEY (langid, frm, cname)
);

-- Products. devname is the unit name (window title, preset file extensions), exname the
-- prefix of the channel map file extension (exname + 'ChMap'); isused 'T' lists the product.
CREATE TABLE DevList (
  proid   TEXT NOT NULL PRIMARY KEY,
  devname TEXT NOT NULL,
  exname  TEXT NOT NULL,
  isused  TEXT NOT NULL DEFAULT 'T'
);

-- Crossover a speaker type starts with, per product: spk is the speaker code, hbp/hp/hs the
-- high-pass bypass (1 = bypassed), corner frequency (Hz) and filter type, lbp/lp/ls the low-pass.
CREATE TABLE speakset (
  proid TEXT NOT NULL,
  spk   INTEGER NOT NULL,
  hbp   INTEGER NOT NULL,
  hp    INTEGER NOT NULL,
  hs    INTEGER NOT NULL,
  lbp   INTEGER NOT NULL,
  lp    INTEGER NOT NULL,
  ls    INTEGER NOT NULL,
  PRIMARY KEY (proid, spk)
);

-- Users; every field is stored through KeyCryp.Encrypto.
CREATE TABLE sysuser (
  userid TEXT NOT NULL PRIMARY KEY,
  enname TEXT NOT NULL,
  chname TEXT NOT NULL,
  pw     TEXT NOT NULL,
  def    TEXT NOT NULL,
  errnum TEXT NOT NULL
);

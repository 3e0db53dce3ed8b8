-- Module addresses and parameter defaults per product (read by AppCommon.InitiMainStart into
-- CSysMess.ModuleDt / DefValueDt; DevHelper.InlitDevMess builds a device's DevMess from them).
--
-- ModIndex: one row per module. modindex is the module address sent in every frame: 0x01xx DSP
-- modules (set with function code 5, read with 6), 0x02xx MCU modules (26/27). chns lists the
-- channel names in element order (element = position; PEQ element = channel * bands + band;
-- IO_MIXER element = input mode * routes + position). Modules with one block have chns ''.
-- Output channels are the 'Out' names of the DSP modules.
CREATE TABLE ModIndex (
  proid    TEXT NOT NULL,
  module   TEXT NOT NULL,
  modindex INTEGER NOT NULL,
  chns     TEXT NOT NULL DEFAULT '',
  PRIMARY KEY (proid, module)
);

-- Param: default, min and max of each value of a module (parmname = the value's name; a gain's
-- value is 'Gain'). defvalue is one value for every element or a comma list by element (PEQ: by
-- band, so its Fc list also gives the band count). IO_MIXER Mute lists the open routes of each
-- input mode, one group per mode, '|' between them. HP Type's fixedval: filter
-- names 'Family_slope' indexed by Type, then '|' and the matching curve codes (hex: family
-- 0 Butterworth, 1 Bessel, 2 Linkwitz-Riley in the high nibble, slope / 6 in the low nibble).
CREATE TABLE Param (
  proid    TEXT NOT NULL,
  module   TEXT NOT NULL,
  chntype  TEXT NOT NULL DEFAULT '',
  parmname TEXT NOT NULL,
  defvalue TEXT NOT NULL DEFAULT '',
  minvalue TEXT NOT NULL DEFAULT '',
  maxvalue TEXT NOT NULL DEFAULT '',
  fixedval TEXT NOT NULL DEFAULT '',
  PRIMARY KEY (proid, module, parmname)
);

-- 51183616 (0x030D0000): 6 outputs (Out4/Out5 subwoofers), MCU inputs In0-In3, input modes 0-1,
-- gain page Frm004.
INSERT INTO ModIndex (proid, module, modindex, chns) VALUES
('51183616', 'GAIN',        0x0101, 'Out0,Out1,Out2,Out3,Out4,Out5,Main,Sub'),
('51183616', 'DELAY',       0x0102, 'Out0,Out1,Out2,Out3,Out4,Out5'),
('51183616', 'PEQ',         0x0103, 'Out0,Out1,Out2,Out3,Out4,Out5'),
('51183616', 'HPF',         0x0104, 'Out0,Out1,Out2,Out3,Out4,Out5'),
('51183616', 'LPF',         0x0105, 'Out0,Out1,Out2,Out3,Out4,Out5'),
('51183616', 'OUT_MODE',    0x0106, 'Out0,Out1,Out2,Out3,Out4,Out5'),
('51183616', 'TEST',        0x0107, 'Out0,Out1,Out2,Out3,Out4,Out5'),
('51183616', 'CLIP',        0x0108, 'Out0,Out1,Out2,Out3,Out4,Out5'),
('51183616', 'CLIP_BYPASS', 0x0109, 'Out0,Out1,Out2,Out3,Out4,Out5'),
('51183616', 'INPUT_MODE',  0x010A, ''),
('51183616', 'MCU_GAIN',    0x0201, 'Main,Sub'),
('51183616', 'CH_MODE',     0x0202, 'In0,In1,In2,In3,Out0,Out1,Out2,Out3,Out4,Out5'),
('51183616', 'HP',          0x0203, 'Out0,Out1,Out2,Out3,Out4,Out5'),
('51183616', 'LP',          0x0204, 'Out0,Out1,Out2,Out3,Out4,Out5'),
('51183616', 'IO_MIXER',    0x0205, 'In0-Out0,In0-Out1,In0-Out2,In0-Out3,In0-Out4,In0-Out5,In1-Out0,In1-Out1,In1-Out2,In1-Out3,In1-Out4,In1-Out5,In2-Out0,In2-Out1,In2-Out2,In2-Out3,In2-Out4,In2-Out5,In3-Out0,In3-Out1,In3-Out2,In3-Out3,In3-Out4,In3-Out5'),
('51183616', 'REM_DELAY',   0x0206, 'REM'),
('51183616', 'AUDIO',       0x0207, ''),
('51183616', 'IN_TRIM',     0x0208, '');

INSERT INTO Param (proid, module, chntype, parmname, defvalue, minvalue, maxvalue, fixedval) VALUES
('51183616', 'GAIN',        'Out',    'Gain',     '0', '-60', '6', ''),
('51183616', 'GAIN',        'Out',    'Mute',     '0', '0', '1', ''),
('51183616', 'GAIN',        'Out',    'Phase',    '0', '0', '1', ''),
('51183616', 'DELAY',       'Out',    'Time',     '0', '0', '20', ''),
('51183616', 'PEQ',         'Out',    'Fc',       '31,63,125,250,500,1000,2000,4000,8000,16000', '20', '20000', ''),
('51183616', 'PEQ',         'Out',    'Gain',     '0', '-12', '12', ''),
('51183616', 'PEQ',         'Out',    'Q',        '1', '0.4', '10', ''),
('51183616', 'PEQ',         'Out',    'Type',     '0', '0', '2', ''),
('51183616', 'PEQ',         'Out',    'Bypass',   '0', '0', '1', ''),
('51183616', 'HPF',         'Out',    'Fc',       '20', '20', '22000', ''),
('51183616', 'HPF',         'Out',    'Type',     '9', '0', '14', ''),
('51183616', 'HPF',         'Out',    'Bypass',   '1', '0', '1', ''),
('51183616', 'LPF',         'Out',    'Fc',       '22000', '20', '22000', ''),
('51183616', 'LPF',         'Out',    'Type',     '9', '0', '14', ''),
('51183616', 'LPF',         'Out',    'Bypass',   '1', '0', '1', ''),
('51183616', 'OUT_MODE',    'Out',    'Chn',      '0,1,2,3,4,5', '0', '7', ''),
('51183616', 'OUT_MODE',    'Out',    'Site',     '0,0,0,0,3,3', '0', '3', ''),
('51183616', 'OUT_MODE',    'Out',    'Side',     '1,2,1,2,1,2', '0', '3', ''),
('51183616', 'OUT_MODE',    'Out',    'Speaker',  '4,4,3,3,8,8', '0', '8', ''),
('51183616', 'TEST',        'Out',    'Mute',     '1', '0', '1', ''),
('51183616', 'CLIP',        'Out',    'Threshold','0', '-20', '0', ''),
('51183616', 'CLIP_BYPASS', 'Out',    'Bypass',   '1', '0', '1', ''),
('51183616', 'INPUT_MODE',  '',       'Mode',     '0', '0', '2', ''),
('51183616', 'MCU_GAIN',    '',       'Gain',     '0', '-40', '0', ''),
('51183616', 'MCU_GAIN',    '',       'Mute',     '0', '0', '1', ''),
('51183616', 'CH_MODE',     '',       'Chn',      '0,1,2,3,0,1,2,3,4,5', '0', '7', ''),
('51183616', 'CH_MODE',     '',       'Site',     '0,0,1,1,0,0,0,0,3,3', '0', '3', ''),
('51183616', 'CH_MODE',     '',       'Side',     '1,2,1,2,1,2,1,2,1,2', '0', '3', ''),
('51183616', 'CH_MODE',     '',       'Speaker',  '7,7,7,7,4,4,3,3,8,8', '0', '8', ''),
('51183616', 'HP',          'Out',    'Fc',       '5000,5000,20,20,20,20', '20', '22000', ''),
('51183616', 'HP',          'Out',    'Type',     '9,9,9,9,9,9', '0', '14',
 'ButterWorth_6,ButterWorth_12,ButterWorth_18,ButterWorth_24,ButterWorth_30,ButterWorth_36,ButterWorth_42,ButterWorth_48,Linkwitz_12,Linkwitz_24,Linkwitz_36,Linkwitz_48,Bessel_12,Bessel_18,Bessel_24|01,02,03,04,05,06,07,08,22,24,26,28,12,13,14'),
('51183616', 'HP',          'Out',    'Bypass',   '0,0,1,1,1,1', '0', '1', ''),
('51183616', 'LP',          'Out',    'Fc',       '22000,22000,5000,5000,80,80', '20', '22000', ''),
('51183616', 'LP',          'Out',    'Type',     '9,9,9,9,9,9', '0', '14', ''),
('51183616', 'LP',          'Out',    'Bypass',   '1,1,0,0,0,0', '0', '1', ''),
('51183616', 'IO_MIXER',    'In-Out', 'Mute',     'In0-Out0,In0-Out2,In0-Out4,In1-Out1,In1-Out3,In1-Out5|In0-Out0,In0-Out2,In0-Out4,In1-Out1,In1-Out3,In1-Out5', '0', '1', ''),
('51183616', 'IO_MIXER',    'In-Out', 'Gain',     '0', '-40', '0', ''),
('51183616', 'REM_DELAY',   '',       'Time',     '0', '0', '60000', ''),
('51183616', 'AUDIO',       '',       'Mode',     '0', '0', '1', ''),
('51183616', 'IN_TRIM',     '',       'Select',   '0', '0', '3', '');

-- 4278649602 (0xFF070302): 8 outputs (Out6/Out7 subwoofers), MCU inputs In0-In5, input modes 0-2,
-- gain page Frm001.
INSERT INTO ModIndex (proid, module, modindex, chns) VALUES
('4278649602', 'GAIN',        0x0101, 'Out0,Out1,Out2,Out3,Out4,Out5,Out6,Out7'),
('4278649602', 'DELAY',       0x0102, 'Out0,Out1,Out2,Out3,Out4,Out5,Out6,Out7'),
('4278649602', 'PEQ',         0x0103, 'Out0,Out1,Out2,Out3,Out4,Out5,Out6,Out7'),
('4278649602', 'HPF',         0x0104, 'Out0,Out1,Out2,Out3,Out4,Out5,Out6,Out7'),
('4278649602', 'LPF',         0x0105, 'Out0,Out1,Out2,Out3,Out4,Out5,Out6,Out7'),
('4278649602', 'OUT_MODE',    0x0106, 'Out0,Out1,Out2,Out3,Out4,Out5,Out6,Out7'),
('4278649602', 'TEST',        0x0107, 'Out0,Out1,Out2,Out3,Out4,Out5,Out6,Out7'),
('4278649602', 'CLIP',        0x0108, 'Out0,Out1,Out2,Out3,Out4,Out5,Out6,Out7'),
('4278649602', 'CLIP_BYPASS', 0x0109, 'Out0,Out1,Out2,Out3,Out4,Out5,Out6,Out7'),
('4278649602', 'MCU_GAIN',    0x0201, 'Main,Sub'),
('4278649602', 'CH_MODE',     0x0202, 'In0,In1,In2,In3,In4,In5,Out0,Out1,Out2,Out3,Out4,Out5,Out6,Out7'),
('4278649602', 'HP',          0x0203, 'Out0,Out1,Out2,Out3,Out4,Out5,Out6,Out7'),
('4278649602', 'LP',          0x0204, 'Out0,Out1,Out2,Out3,Out4,Out5,Out6,Out7'),
('4278649602', 'IO_MIXER',    0x0205, 'In0-Out0,In0-Out1,In0-Out2,In0-Out3,In0-Out4,In0-Out5,In0-Out6,In0-Out7,In1-Out0,In1-Out1,In1-Out2,In1-Out3,In1-Out4,In1-Out5,In1-Out6,In1-Out7,In2-Out0,In2-Out1,In2-Out2,In2-Out3,In2-Out4,In2-Out5,In2-Out6,In2-Out7,In3-Out0,In3-Out1,In3-Out2,In3-Out3,In3-Out4,In3-Out5,In3-Out6,In3-Out7,In4-Out0,In4-Out1,In4-Out2,In4-Out3,In4-Out4,In4-Out5,In4-Out6,In4-Out7,In5-Out0,In5-Out1,In5-Out2,In5-Out3,In5-Out4,In5-Out5,In5-Out6,In5-Out7'),
('4278649602', 'REM_DELAY',   0x0206, 'REM'),
('4278649602', 'AUDIO',       0x0207, '');

INSERT INTO Param (proid, module, chntype, parmname, defvalue, minvalue, maxvalue, fixedval) VALUES
('4278649602', 'GAIN',        'Out',    'Gain',     '0', '-60', '6', ''),
('4278649602', 'GAIN',        'Out',    'Mute',     '0', '0', '1', ''),
('4278649602', 'GAIN',        'Out',    'Phase',    '0', '0', '1', ''),
('4278649602', 'DELAY',       'Out',    'Time',     '0', '0', '20', ''),
('4278649602', 'PEQ',         'Out',    'Fc',       '31,63,125,250,500,1000,2000,4000,8000,16000', '20', '20000', ''),
('4278649602', 'PEQ',         'Out',    'Gain',     '0', '-12', '12', ''),
('4278649602', 'PEQ',         'Out',    'Q',        '1', '0.4', '10', ''),
('4278649602', 'PEQ',         'Out',    'Type',     '0', '0', '2', ''),
('4278649602', 'PEQ',         'Out',    'Bypass',   '0', '0', '1', ''),
('4278649602', 'HPF',         'Out',    'Fc',       '20', '20', '22000', ''),
('4278649602', 'HPF',         'Out',    'Type',     '9', '0', '14', ''),
('4278649602', 'HPF',         'Out',    'Bypass',   '1', '0', '1', ''),
('4278649602', 'LPF',         'Out',    'Fc',       '22000', '20', '22000', ''),
('4278649602', 'LPF',         'Out',    'Type',     '9', '0', '14', ''),
('4278649602', 'LPF',         'Out',    'Bypass',   '1', '0', '1', ''),
('4278649602', 'OUT_MODE',    'Out',    'Chn',      '0,1,2,3,4,5,6,7', '0', '7', ''),
('4278649602', 'OUT_MODE',    'Out',    'Site',     '0,0,0,0,1,1,3,3', '0', '3', ''),
('4278649602', 'OUT_MODE',    'Out',    'Side',     '1,2,1,2,1,2,1,2', '0', '3', ''),
('4278649602', 'OUT_MODE',    'Out',    'Speaker',  '4,4,3,3,7,7,8,8', '0', '8', ''),
('4278649602', 'TEST',        'Out',    'Mute',     '1', '0', '1', ''),
('4278649602', 'CLIP',        'Out',    'Threshold','0', '-20', '0', ''),
('4278649602', 'CLIP_BYPASS', 'Out',    'Bypass',   '1', '0', '1', ''),
('4278649602', 'MCU_GAIN',    '',       'Gain',     '0', '-40', '0', ''),
('4278649602', 'MCU_GAIN',    '',       'Mute',     '0', '0', '1', ''),
('4278649602', 'CH_MODE',     '',       'Chn',      '0,1,2,3,4,5,0,1,2,3,4,5,6,7', '0', '7', ''),
('4278649602', 'CH_MODE',     '',       'Site',     '0,0,1,1,0,0,0,0,0,0,1,1,3,3', '0', '3', ''),
('4278649602', 'CH_MODE',     '',       'Side',     '1,2,1,2,0,0,1,2,1,2,1,2,1,2', '0', '3', ''),
('4278649602', 'CH_MODE',     '',       'Speaker',  '7,7,7,7,0,0,4,4,3,3,7,7,8,8', '0', '8', ''),
('4278649602', 'HP',          'Out',    'Fc',       '5000,5000,20,20,20,20,20,20', '20', '22000', ''),
('4278649602', 'HP',          'Out',    'Type',     '9,9,9,9,9,9,9,9', '0', '14',
 'ButterWorth_6,ButterWorth_12,ButterWorth_18,ButterWorth_24,ButterWorth_30,ButterWorth_36,ButterWorth_42,ButterWorth_48,Linkwitz_12,Linkwitz_24,Linkwitz_36,Linkwitz_48,Bessel_12,Bessel_18,Bessel_24|01,02,03,04,05,06,07,08,22,24,26,28,12,13,14'),
('4278649602', 'HP',          'Out',    'Bypass',   '0,0,1,1,1,1,1,1', '0', '1', ''),
('4278649602', 'LP',          'Out',    'Fc',       '22000,22000,5000,5000,22000,22000,80,80', '20', '22000', ''),
('4278649602', 'LP',          'Out',    'Type',     '9,9,9,9,9,9,9,9', '0', '14', ''),
('4278649602', 'LP',          'Out',    'Bypass',   '1,1,0,0,1,1,0,0', '0', '1', ''),
('4278649602', 'IO_MIXER',    'In-Out', 'Mute',     'In0-Out0,In0-Out2,In0-Out6,In1-Out1,In1-Out3,In1-Out7,In2-Out4,In3-Out5|In0-Out0,In0-Out2,In0-Out4,In0-Out6,In1-Out1,In1-Out3,In1-Out5,In1-Out7|In0-Out0,In0-Out2,In0-Out4,In0-Out6,In1-Out1,In1-Out3,In1-Out5,In1-Out7', '0', '1', ''),
('4278649602', 'IO_MIXER',    'In-Out', 'Gain',     '0', '-40', '0', ''),
('4278649602', 'REM_DELAY',   '',       'Time',     '0', '0', '60000', ''),
('4278649602', 'AUDIO',       '',       'Mode',     '0', '0', '2', '');

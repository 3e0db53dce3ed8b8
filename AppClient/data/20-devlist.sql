-- Products. 51183616 (0x030D0000) is the default product and takes the gain page Frm004;
-- 4278649602 (0xFF070302) takes Frm001.
INSERT INTO DevList (proid, devname, exname, isused) VALUES
('51183616',   'DSP6', 'DSP6', 'T'),
('4278649602', 'DSP8', 'DSP8', 'T');

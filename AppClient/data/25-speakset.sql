-- Crossover each speaker type starts with, per product (Frm001b, Frm004a, Frm004b read it when an
-- output gets a speaker): 1 woofer, 2 mid, 3 mid-bass, 4 tweeter, 6 mid-high, 7 full range, 8 subwoofer.
-- Bypass 1 leaves that filter open (20 Hz / 22000 Hz). Filter type 9 is the type the forms give an
-- open output; it indexes the HP/LP 'Type' list of the product's Param rows.
INSERT INTO speakset (proid, spk, hbp, hp, hs, lbp, lp, ls) VALUES
('51183616', 1, 1, 20, 9, 0, 500, 9),
('51183616', 2, 0, 500, 9, 0, 5000, 9),
('51183616', 3, 1, 20, 9, 0, 5000, 9),
('51183616', 4, 0, 5000, 9, 1, 22000, 9),
('51183616', 6, 0, 500, 9, 1, 22000, 9),
('51183616', 7, 1, 20, 9, 1, 22000, 9),
('51183616', 8, 1, 20, 9, 0, 80, 9),
('4278649602', 1, 1, 20, 9, 0, 500, 9),
('4278649602', 2, 0, 500, 9, 0, 5000, 9),
('4278649602', 3, 1, 20, 9, 0, 5000, 9),
('4278649602', 4, 0, 5000, 9, 1, 22000, 9),
('4278649602', 6, 0, 500, 9, 1, 22000, 9),
('4278649602', 7, 1, 20, 9, 1, 22000, 9),
('4278649602', 8, 1, 20, 9, 0, 80, 9);

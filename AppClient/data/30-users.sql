-- The four users that AppCommon.InitiUser lists (999 admin, 001 Visitor, 002 Dealers,
-- 003 Factory), every field through KeyCryp.Encrypto. Frm010 checks user 003.
INSERT INTO sysuser (userid, enname, chname, pw, def, errnum) VALUES
('EnuMy3xT0jxebwnWTP5lvw==', 'Cjeq/uWH29dIEOFUEvJwnw==', 'pGVXJOhcGH9rCgjpnv7LeQ==', 'lJJPPc6j+78f8aUvJ6XzuA==', 'kVpSek7Ip2IzLJ5fPRe4+A==', 't4H7QuL4k4h5zeJE2gqvPQ=='),
('FK62xifSJc1a011XL6a+EA==', 'O8ADkPYOSHMlSuQdpfZoug==', 'gY09KkqUX8tAB3CKTKzGAQ==', 'KuySx7N89mfOkmfEuS/ZHQ==', 'kVpSek7Ip2IzLJ5fPRe4+A==', 't4H7QuL4k4h5zeJE2gqvPQ=='),
('ndBqMR4Z/rnG/0OVxT6j3Q==', 'OYNgKeTm8KqvGr/hBtNm1w==', 'Hyo970566owiz+TOtvhFVw==', '5Gvqz45ci/FOfVXhr0a1Iw==', 'kVpSek7Ip2IzLJ5fPRe4+A==', 't4H7QuL4k4h5zeJE2gqvPQ=='),
('eox8G3rdwovnx98P08ybqw==', 'ZQWSzPcW/gFTjZIvlWdAEg==', 'NIs87vLrNxpj2fyJf1Nd1A==', 'RGfLZAIzlE3z0KFadVMrRw==', 'kVpSek7Ip2IzLJ5fPRe4+A==', 't4H7QuL4k4h5zeJE2gqvPQ==');

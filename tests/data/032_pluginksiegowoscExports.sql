-- Data for the Optima, EPP and Advantec exports (032_pluginksiegowosc), loaded after
-- 032_pluginksiegowosc.sql: a worker, goods, a vehicle on an order, a receipt (PZ) and an issue (RW)
-- of March 2024 with their lines, bill lines (KFV/1/2024's: the oil's price less 5 a piece), a cash
-- report with a payment and a bank payment, the payment methods' dictionary and the setting that puts
-- registration numbers on RW documents.
-- The plug-in reads MAG.TYP as a number.
update MAG set TYP = '1' where MAG = 1;
-- Bill lines are grouped by what the bill prints: F, their names.
update RACN set KTHWYDRUK = 'F';
insert into PRC (PRCKOD, NAZWISKO, IMIE1, IMIE2, PANSTWO, MIASTO, KODPOCZT, ADRES, NIP, REGON, PESEL, HASLO) values ('JK', 'Kowal', 'Jan', '', 'PL', 'Kraków', '30-001', 'Polna 1', '', '', '', '');
insert into JMI (JMIKOD, NAZWA, ZAOKR) values ('szt', 'sztuka', 0);
insert into TOW (JMI, VAT, TYP, STATUS, INDEKS, TOW_KOD, NAZWAK, NAZWAD, VATPROC, KOSZT, CENAE, PKWIU, ZAMMIN, ZAMMAX, CZASNAPRAWY, JMIKOD) values (1, 1, '1', '1', 'OLEJ-5W30', 'T1', 'Olej 5W30', 'Olej silnikowy 5W30', 23, 0, 0, '19.20', 0, 0, 0, 'szt');
insert into TOW (JMI, VAT, TYP, STATUS, INDEKS, TOW_KOD, NAZWAK, NAZWAD, VATPROC, KOSZT, CENAE, PKWIU, ZAMMIN, ZAMMAX, CZASNAPRAWY, JMIKOD) values (1, 2, '2', '1', 'USL-1', 'U1', 'Wymiana oleju', 'Wymiana oleju', 8, 0, 0, '', 0, 0, 0, 'szt');
insert into POJ (KTH, MART, MAR, MARM, NUMERREJ, NUMERNAD, NUMERSIL, KOLOR, METALIK, OPIS, WLASNY) values (1, 0, 0, 0, 'KR 4711A', '', '', '', 'N', '', 0);
insert into ZAMN (KTH, MAG, WAL, PRC, POJ, KH_KOD, NR, NUMER, STATUS, WARTZN, WARTZB, WARTSN, WARTSB, WARTSN_TOW, WARTSB_TOW, WARTSN_USL, WARTSB_USL, WARTSN_WAL, WARTSB_WAL, SPRZDOK, SPRZTERMIN, POJPRZEBIEG, POJBENZYNA, RODZAJ, DOWOD, KSIAZKA, OC, JAZDA, ZWROT) values (1, 1, 1, 1, 1, 'K1', 1, 'ZL/1/2024', 'Z', 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 'F', 0, 0, 0, 'ZL', 'N', 'N', 'N', 'N', 'N');
insert into DOKN (ZAMN, KTH, KH_KOD, MAG, PRC, RACN, STATUS, TYP, RODZAJ, NR, NUMER, WARTZN, WARTZB, WARTSN, WARTSB, DATADOK, RODZAJSKAD, NUMERZEW, UWAGI) values (null, 2, 'K2', 1, 1, null, '2', '+', 'PZ', 1, 'PZ/1/2024', 60, 73.8, 100, 123, '2024-03-06', '', 'WZ 5/03/24', 'Dostawa oleju');
insert into DOKP (DOKN, TOW, JMI, VAT, LP, MAG, WAL, PRC, CENAWAL, TOW_KOD, TYP, RODZAJ, ILOSC, CENAZN, CENAZB, CENASN, CENASB, VATPROC, RODZAJSKAD, STATUS, STAORG) values (2, 1, 1, 1, 1, 1, 1, 1, 0, 'T1', '+', 'PZ', 2, 30, 36.9, 50, 61.5, 23, '', '2', 0);
insert into DOKN (ZAMN, KTH, KH_KOD, MAG, PRC, RACN, STATUS, TYP, RODZAJ, NR, NUMER, WARTZN, WARTZB, WARTSN, WARTSB, DATADOK, RODZAJSKAD, NUMERZEW, UWAGI) values (1, 1, 'K1', 1, 1, null, '2', '-', 'RW', 1, 'RW/1/2024', 30, 36.9, 50, 61.5, '2024-03-07', '', '', 'Na zlecenie');
insert into DOKP (DOKN, TOW, JMI, VAT, LP, MAG, WAL, PRC, CENAWAL, TOW_KOD, TYP, RODZAJ, ILOSC, CENAZN, CENAZB, CENASN, CENASB, VATPROC, RODZAJSKAD, STATUS, STAORG) values (3, 1, 1, 1, 1, 1, 1, 1, 0, 'T1', '-', 'RW', 1, 30, 36.9, 50, 61.5, 23, '', '2', 0);
insert into RACP (RACN, TOW, MAG, WAL, VAT, LP, TOW_KOD, TYP, RODZAJ, STATUS, ILOSC, ILOSCKOR, INDEKS, NAZWA, NAZWAD, PKWIU, JMIKOD, CENAZN, CENAZB, CENASN, CENASB, VATPROC, RACNSTATUS, RABAT, RACPNB, WARTSN, WARTSB, CENASN_WAL, CENASB_WAL, WARTSN_WAL, WARTSB_WAL, DOKP, GTU) values (1, 1, 1, 1, 1, 1, 'T1', '+', 'FV', '1', 2, 0, 'OLEJ-5W30', 'Olej 5W30', 'Olej silnikowy 5W30', '19.20', 'szt', 30, 36.9, 50, 61.5, 23, '3', 0, 'N', 100, 123, 0, 0, 0, 0, 0, '');
insert into RACP (RACN, TOW, MAG, WAL, VAT, LP, TOW_KOD, TYP, RODZAJ, STATUS, ILOSC, ILOSCKOR, INDEKS, NAZWA, NAZWAD, PKWIU, JMIKOD, CENAZN, CENAZB, CENASN, CENASB, VATPROC, RACNSTATUS, RABAT, RACPNB, WARTSN, WARTSB, CENASN_WAL, CENASB_WAL, WARTSN_WAL, WARTSB_WAL, DOKP, GTU) values (1, 2, 1, 1, 2, 2, 'U1', '+', 'FV', '1', 1, 0, 'USL-1', 'Wymiana oleju', 'Wymiana oleju', '', 'szt', 0, 0, 50, 54, 8, '3', 0, 'N', 50, 54, 0, 0, 0, 0, 0, 'GTU_12');
insert into RACP (RACN, TOW, MAG, WAL, VAT, LP, TOW_KOD, TYP, RODZAJ, STATUS, ILOSC, ILOSCKOR, INDEKS, NAZWA, NAZWAD, PKWIU, JMIKOD, CENAZN, CENAZB, CENASN, CENASB, VATPROC, RACNSTATUS, RABAT, RACPNB, WARTSN, WARTSB, CENASN_WAL, CENASB_WAL, WARTSN_WAL, WARTSB_WAL, DOKP, GTU) values (2, 1, 1, 1, 1, 1, 'T1', '-', 'FZ', '1', 10, 0, 'OLEJ-5W30', 'Olej 5W30', 'Olej silnikowy 5W30', '19.20', 'szt', 20, 24.6, 0, 0, 23, '3', 0, 'N', 0, 0, 0, 0, 0, 0, 0, '');
insert into RACP (RACN, TOW, MAG, WAL, VAT, LP, TOW_KOD, TYP, RODZAJ, STATUS, ILOSC, ILOSCKOR, INDEKS, NAZWA, NAZWAD, PKWIU, JMIKOD, CENAZN, CENAZB, CENASN, CENASB, VATPROC, RACPK, RACNSTATUS, RABAT, RACPNB, WARTSN, WARTSB, CENASN_WAL, CENASB_WAL, WARTSN_WAL, WARTSB_WAL, DOKP, GTU) values (3, 1, 1, 1, 1, 1, 'T1', 'R', 'KFV', '1', 2, 0, 'OLEJ-5W30', 'Olej 5W30', 'Olej silnikowy 5W30', '19.20', 'szt', 30, 36.9, -5, -6.15, 23, 1, '3', 0, 'N', -10, -12.3, 0, 0, 0, 0, 0, '');
insert into RAPK (PRC, MAG, NR, NUMER, DATARAP, STATUS) values (1, 1, 1, 'RK 1/2024', '2024-03-15', '2');
insert into ZAPN (KTH, RAPK, PRC, MAG, KH_KOD, NR, NUMER, TYP, RODZAJ, KTHNAZWA, KTHADRES, KTHMIASTO, KTHKODPOCZT, KTHUWAGI, DATAZAP) values (1, 1, 1, 1, 'K1', 1, 'KP 1/2024', '+', 'KP', 'Auto-Serwis Kowalski Sp. z o.o.', 'Lipowa 5', 'Kraków', '30-001', 'Wpłata za FV/1/2024', '2024-03-15');
insert into ZAPP (WAL, RAPK, ZAPN, RODZAJ, WART, OPIS, RACN) values (1, 1, 1, '1', 177, '', 1);
insert into ZAPR (RACN, ZAPN) values (1, 1);
insert into ZAPN (KTH, RAPK, PRC, MAG, KH_KOD, NR, NUMER, TYP, RODZAJ, KTHNAZWA, KTHADRES, KTHMIASTO, KTHKODPOCZT, KTHUWAGI, DATAZAP) values (2, 0, 1, 1, 'K2', 1, 'BW 1/2024', '-', 'BW', 'Hurtownia Części Nowak', 'Składowa 12', 'Łódź', '90-002', '', '2024-03-18');
insert into ZAPP (WAL, RAPK, ZAPN, RODZAJ, WART, OPIS, RACN) values (1, 0, 2, '0', -300, '', 2);
insert into ZAPR (RACN, ZAPN) values (2, 2);
insert into SLO (TABELA, KOLUMNA, WARTOSC, OPIS) values ('pay', 'method', '0', 'przelew');
insert into SLO (TABELA, KOLUMNA, WARTOSC, OPIS) values ('pay', 'method', '1', 'gotówka');
insert into SLO (TABELA, KOLUMNA, WARTOSC, OPIS) values ('pay', 'method', '2', 'karta płatnicza');
insert into CFG (TYP, NAZWA, WARTOSC, OPIS) values ('NaDokumentachRwNrRej', 'Plugin', 'True', '');
insert into FIR (NAZWA1, NAZWA2, NAZWA3, PANSTWO, MIASTO, KODPOCZT, ADRES, NIP, BANKNAZWA, BANKKONTO, REGON, PESEL, WALKOD, TELEFON1, TELEFON2, TELEFON3, FAX1, FAX2, FAX3, STRONAWWW, MAIL, LICENCJA, KTH_KOD, STANOWISKA, NR_LIC, ILE_STANOWISK, S_LIC_TYP, WERSJA, BANKSWIFT, MIASTOSPRZ, BDO, STATE, DEMO, SUBSCRIPTIONID) values ('Serwis Polna', 'Serwis Samochodowy Polna s.c.', '', 'PL', 'Kraków', '30-001', 'Polna 1', '6760001122', '', '', '', '', 'PLN', '', '', '', '', '', '', '', '', '', 'F1', 0, 0, 0, '', 0, '', 'Kraków', '', 0, 0, '');

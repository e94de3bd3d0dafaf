-- Sample rows for the SQL Server stand-in: what the rest of the larger program writes and
-- BelraTro only reads. Datetimes are written as yyyy-MM-dd HH:mm:ss, as the stand-in keeps them.

INSERT INTO PCSNP_LOCATION (LOCATION) VALUES ('North Gate'), ('River Bridge'), ('Hill Pass'), ('Harbour Road');

INSERT INTO PCSNP_VEHICLEMASTER (VEHICLEID, VEHICLETYPE) VALUES (1, 'Lorry'), (2, 'Tanker'), (3, 'Trailer');

INSERT INTO PCSNP_VEHICLE (VEHICLENO, VEHICLETYPE, VEHPROID, VEHPRONAME) VALUES
    ('KL01AB1234', 'Lorry', 101, 'RAVI KUMAR'),
    ('KL07CD5678', 'Tanker', 102, 'ANIL MATHEW'),
    ('TN22EF9012', 'Trailer', 103, 'SELVI TRANSPORTS');

INSERT INTO PCSNP_ROUTE (ROUTENAME, LOCATION, VEHICLETYPE, TOLLFREEVEHICLE, TOLLAMOUNT, TRIPTYPE, TARIFF, INORDER) VALUES
    ('Coast Road', 'North Gate', 'Lorry', 'NO', 120, 'ROUND', 2.5, 1),
    ('Coast Road', 'River Bridge', 'Lorry', 'NO', 85.5, 'ROUND', 2.5, 2),
    ('Coast Road', 'Hill Pass', 'Lorry', 'YES', 0, 'ROUND', 0, 3);

INSERT INTO PCSNP_TRIPTIMESTAMP (ROUTENAME, VEHICLENO, VEHICLEPRONAME, LOADINGDATE, LOADINGTIME, LOCATION, NATURECD, TRDATE, TRTIME, TARIFF, TOLLAMOUNT, FREEPREFIX, TRANSACTIONID, TRIPJOURNEY) VALUES
    ('Coast Road', 'KL01AB1234', 'RAVI KUMAR', '2024-03-05 00:00:00', '07:30:00', 'North Gate', 'DEBIT', '2024-03-05 08:10:00', '08:10:00', 2.5, 120, '', 'TX1001', 'OUTWARD'),
    ('Coast Road', 'KL01AB1234', 'RAVI KUMAR', '2024-03-05 00:00:00', '07:30:00', 'North Gate', 'CREDIT', '2024-03-05 08:12:00', '08:12:00', 2.5, 120, '', 'TX1002', 'OUTWARD'),
    ('Coast Road', 'KL01AB1234', 'RAVI KUMAR', '2024-03-05 00:00:00', '07:30:00', 'River Bridge', 'DEBIT', '2024-03-05 09:40:00', '09:40:00', 2.5, 85.5, '', 'TX1003', 'OUTWARD'),
    ('Coast Road', 'KL01AB1234', 'RAVI KUMAR', '2024-03-05 00:00:00', '07:30:00', 'Hill Pass', 'DEBIT', '2024-03-05 12:05:00', '12:05:00', 0, 0, 'FREE', 'TX1004', 'OUTWARD'),
    ('Coast Road', 'KL01AB1234', 'RAVI KUMAR', '2024-03-05 00:00:00', '07:30:00', 'Hill Pass', 'DEBIT', '2024-03-05 15:20:00', '15:20:00', 0, 0, 'FREE', 'TX1005', 'RETURN'),
    ('Coast Road', 'KL01AB1234', 'RAVI KUMAR', '2024-03-05 00:00:00', '07:30:00', 'River Bridge', 'DEBIT', '2024-03-05 17:45:00', '17:45:00', 2.5, 85.5, '', 'TX1006', 'RETURN'),
    ('Coast Road', 'KL01AB1234', 'RAVI KUMAR', '2024-03-05 00:00:00', '07:30:00', 'River Bridge', 'CREDIT', '2024-03-05 17:50:00', '17:50:00', 2.5, 85.5, '', 'TX1007', 'RETURN'),
    ('Coast Road', 'KL01AB1234', 'RAVI KUMAR', '2024-03-05 00:00:00', '07:30:00', 'North Gate', 'DEBIT', '2024-03-06 00:25:00', '00:25:00', 2.5, 120, '', 'TX1008', 'RETURN'),
    ('Coast Road', 'KL07CD5678', 'ANIL MATHEW', '2024-03-06 00:00:00', '13:15:00', 'North Gate', 'DEBIT', '2024-03-06 13:50:00', '13:50:00', 2.5, 120, '', 'TX2001', 'OUTWARD'),
    ('Coast Road', 'KL07CD5678', 'ANIL MATHEW', '2024-03-06 00:00:00', '13:15:00', 'River Bridge', 'DEBIT', '2024-03-06 15:10:00', '15:10:00', 2.5, 85.5, '', 'TX2002', 'OUTWARD'),
    ('Coast Road', 'KL07CD5678', 'ANIL MATHEW', '2024-03-06 00:00:00', '13:15:00', 'River Bridge', 'CREDIT', '2024-03-06 15:12:00', '15:12:00', 2.5, 85.5, '', 'TX2003', 'OUTWARD'),
    ('Coast Road', 'KL07CD5678', 'ANIL MATHEW', '2024-03-06 00:00:00', '13:15:00', 'Hill Pass', 'DEBIT', '2024-03-07 09:05:00', '09:05:00', 0, 0, 'FREE', 'TX2004', 'RETURN');

-- Tables and sample rows of the ERP stand-in database (SQLite), for the two companies the pages read.
-- Status 3 is a released production order.
create table [BeldaTec, S_A_ de C_V_$Production Order] ([No_] text, [Status] integer, [Firm Planned Order No_] text, [Description] text, [Source No_] text,
  [Routing No_] text, [Routing No] text, [Quantity] real, [Packing Unit] real, [Starting Date-Time] text, [Ending Date-Time] text);
create table [BeldaTec, S_A_ de C_V_$Prod_ Order Line] ([Prod_ Order No_] text, [Item No_] text, [Description] text, [Scrap _] real, [Finished Quantity] real);
create table [BeldaTec, S_A_ de C_V_$Item Cross Reference] ([Item No_] text, [Cross-Reference No_] text);
create table [BeldaTec, S_A_ de C_V_$Routing Line] ([Routing No_] text, [Operation No_] text, [Clickycl Time] real);
create table [BeldaTec, S_A_ de C_V_$Label Ledger Entry] ([Document No_] text, [Labels to Print] integer, [Quantity] real, [Cancelled] integer);
create table [BeldaTec, S_A_ de C_V_$Scrap] ([Code] text, [Description] text);
create table [BeldaTec, S_A_ de C_V_$Reason Code] ([Code] text, [Description] text);

insert into [BeldaTec, S_A_ de C_V_$Production Order] values
  ('OP-1001', 3, 'OPF-501', 'Ensamble 338 LH', 'PT-338-LH', 'LSEPSTM004', 'LSEPSTM004', 1500.75, 24, '2026-12-14 06:00', '2026-12-14 14:00'),
  ('OP-1002', 3, 'OPF-502', 'Ensamble 338 RH', 'PT-338-RH', 'LSEQSTM005', 'LSEQSTM005', 1200, 20, '2026-12-14 06:00', '2026-12-14 14:00'),
  ('OP-1003', 3, 'OPF-503', 'Ensamble Golf', 'PT-GOLF', 'LSE0STM019', 'LSE0STM019', 800, 16, '2026-12-15 06:00', '2026-12-15 14:00'),
  ('OP-1004', 3, 'OPF-504', 'Ensamble Nissan', 'PT-NIS', 'LSE0STM020/EN', 'LSE0STM020/EN', 640, 32, '2026-12-15 14:00', '2026-12-15 22:00'),
  ('OP-1005', 3, 'OPF-505', 'Ensamble Aleta', 'PT-ALE', 'LSETULT01', 'LSETULT01', 300, 10, '2026-12-16 06:00', '2026-12-16 14:00'),
  ('OP-1006', 2, 'OPF-506', 'Ensamble Jetta', 'PT-JET', 'LSE0TOR006', 'LSE0TOR006', 450, 15, '2026-12-16 06:00', '2026-12-16 14:00'),
  ('OP-1007', 3, 'OPF-507', 'Ensamble Support', 'PT-SUP', 'LSESTOR02', 'LSESTOR02', 900, 30, '2026-12-17 06:00', '2026-12-17 14:00'),
  ('OP-1008', 4, 'OPF-508', 'Ensamble 338 LH terminado', 'PT-338-LH', 'LSEPSTM004', 'LSEPSTM004', 100, 24, '2026-12-01 06:00', '2026-12-01 14:00'),
  ('OP-2001', 3, 'OPF-601', 'Inyeccion cubierta A', 'PI-CUB-A', 'IMMA01003001', 'IMMA01003001', 5000, 50, '2026-12-14 06:00', '2026-12-14 22:00'),
  ('OP-2002', 3, 'OPF-602', 'Inyeccion cubierta B', 'PI-CUB-B', 'IMMA01003001', 'IMMA01003001', 2500.5, 50, '2026-12-15 06:00', '2026-12-15 22:00'),
  ('OP-2003', 3, 'OPF-603', 'Inyeccion base', 'PI-BASE', 'IMMC05506003', 'IMMC05506003', 1000, 25, '2026-12-15 06:00', '2026-12-15 22:00'),
  ('OP-2004', 3, 'OPF-604', 'Soplado tanque', 'PI-TAN', 'BMM02205015', 'BMM02205015', 200, 10, '2026-12-16 06:00', '2026-12-16 22:00'),
  ('OP-2005', 3, 'OPF-605', 'Inyeccion tapa', 'PI-TAPA', 'IMMA01003009', 'IMMA01003009', 3000, 100, '2026-12-16 06:00', '2026-12-16 22:00'),
  ('OP-2006', 1, 'OPF-606', 'Inyeccion clip', 'PI-CLIP', 'IMMM02405016', 'IMMM02405016', 8000, 200, '2026-12-20 06:00', '2026-12-20 22:00');

insert into [BeldaTec, S_A_ de C_V_$Prod_ Order Line] values
  ('OP-1001', 'PT-338-LH', 'Ensamble 338 lado izquierdo', 3.5, 480.25),
  ('OP-1002', 'PT-338-RH', 'Ensamble 338 lado derecho', 2, 360),
  ('OP-1003', 'PT-GOLF', 'Ensamble Golf', 0, 120),
  ('OP-1004', 'PT-NIS', 'Ensamble Nissan', 1, 64),
  ('OP-1005', 'PT-ALE', 'Ensamble Aleta', 0, 0),
  ('OP-1007', 'PT-SUP', 'Ensamble Support', 4, 300),
  ('OP-2001', 'PI-CUB-A', 'Cubierta A', 12, 2100),
  ('OP-2002', 'PI-CUB-B', 'Cubierta B', 5, 400),
  ('OP-2003', 'PI-BASE', 'Base', 0, 250),
  ('OP-2004', 'PI-TAN', 'Tanque', 1, 40),
  ('OP-2005', 'PI-TAPA', 'Tapa', 0, 0);

insert into [BeldaTec, S_A_ de C_V_$Item Cross Reference] values
  ('PT-338-LH', 'CLI-338-L'), ('PT-338-RH', 'CLI-338-R'), ('PT-GOLF', 'CLI-GOLF'), ('PT-NIS', 'CLI-NIS'), ('PT-ALE', 'CLI-ALE'),
  ('PT-SUP', 'CLI-SUP'), ('PI-CUB-A', 'CLI-CA'), ('PI-CUB-B', 'CLI-CB'), ('PI-BASE', 'CLI-BASE'), ('PI-TAN', 'CLI-TAN'), ('PI-TAPA', 'CLI-TAPA');

-- Cycle times in minutes: the screens show their sum in seconds.
insert into [BeldaTec, S_A_ de C_V_$Routing Line] values
  ('LSEPSTM004', '10', 0.3), ('LSEPSTM004', '20', 0.4515), ('LSEQSTM005', '10', 0.5), ('LSE0STM019', '10', 1),
  ('LSE0STM020/EN', '10', 0.75), ('LSETULT01', '10', 2), ('LSESTOR02', '10', 0.25), ('IMMA01003001', '10', 0.6),
  ('IMMC05506003', '10', 1.5), ('BMM02205015', '10', 3), ('IMMA01003009', '10', 0.4);

-- OP-1001 (packing unit 24): three complete labels, one cancelled, one incomplete, one entry with nothing to print.
insert into [BeldaTec, S_A_ de C_V_$Label Ledger Entry] values
  ('OP-1001', 1, 24, 0), ('OP-1001', 1, 24, 0), ('OP-1001', 1, 24, 0), ('OP-1001', 1, 24, 1), ('OP-1001', 1, 10, 0), ('OP-1001', null, 24, 0),
  ('OP-1002', 1, 20, 0), ('OP-1002', 1, 20, 1), ('OP-1002', 1, 5, 0), ('OP-1002', 1, 7, 0),
  ('OP-2001', 1, 50, 0), ('OP-2002', 1, 50, 0);

insert into [BeldaTec, S_A_ de C_V_$Scrap] values ('SC01', 'Rebaba'), ('SC02', 'Pieza quemada'), ('SC03', 'Contaminacion');
insert into [BeldaTec, S_A_ de C_V_$Reason Code] values ('TM01', 'Cambio de molde'), ('TM02', 'Falla de maquina');

-- The other company holds the same orders.
create table [GD Components, S_A_ de C_V_$Production Order] as select * from [BeldaTec, S_A_ de C_V_$Production Order];
create table [GD Components, S_A_ de C_V_$Prod_ Order Line] as select * from [BeldaTec, S_A_ de C_V_$Prod_ Order Line];
create table [GD Components, S_A_ de C_V_$Item Cross Reference] as select * from [BeldaTec, S_A_ de C_V_$Item Cross Reference];
create table [GD Components, S_A_ de C_V_$Routing Line] as select * from [BeldaTec, S_A_ de C_V_$Routing Line];
create table [GD Components, S_A_ de C_V_$Label Ledger Entry] as select * from [BeldaTec, S_A_ de C_V_$Label Ledger Entry];
create table [GD Components, S_A_ de C_V_$Scrap] as select * from [BeldaTec, S_A_ de C_V_$Scrap];
create table [GD Components, S_A_ de C_V_$Reason Code] as select * from [BeldaTec, S_A_ de C_V_$Reason Code];

-- Where WSMovAlm's stand-in records the lines that DiarioSalida accepts.
create table [GD Components, S_A_ de C_V_$Item Journal Line] ([Prod_ Order No_] text, [Item No_] text, [Quantity] real, [Lot No_] text, [Entry Label] text, [Reason Code] text);

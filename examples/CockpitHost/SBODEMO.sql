-- The Cockpit's tables of the company database SBODEMO, as the native client holds them: users,
-- the Cockpit pages of user 1 with their tiles, a user query and the business-object list over it,
-- and the items that query lists.
create table OUSR (USERID integer primary key, USER_CODE text, U_NAME integer);
create table ONCP (AbsEntry integer primary key, Name text, Owner integer, GroupId integer, CreateDate datetime not null, UpdateDate datetime);
create table NCP1 (AbsEntry integer primary key, PageEntry integer not null, WidgetId integer not null, Type text, Size text, [Index] integer not null, Settings text);
create table OUQR (QCategory integer primary key, QName text, QueryText text);
create table OBOI (DocEntry integer primary key, Name text, QueryId integer, QCategory integer, [Desc] text, MenuId integer);
create table OITM (ItemCode text primary key, ItemName text);
insert into OUSR values (1, 'manager', 0);
insert into ONCP values (1, 'My Cockpit', 1, null, '2024-01-02 00:00:00', null);
insert into NCP1 values (1, 1, 1, 'BOList', '1x2', 0, ''), (2, 1, 3, 'OKPI', '1x1', 1, '');
insert into OUQR values (1, 'Items', 'select ItemCode, ItemName from OITM');
insert into OBOI values (1, 'Item list', 1, 1, 'All items', 3006);
insert into OITM values ('I001', 'Printer'), ('I002', 'Paper'), ('I003', 'Toner'), ('I004', 'Stapler');

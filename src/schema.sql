-- Pub_Control schema for the MariaDB that stands in for SQL Server (db/start.sh loads it): the
-- filter-scheme store and the counter behind ClsPub.CreateBillID. Running it again changes nothing.
create table if not exists xt_ICSchemeMain (
  HBillType varchar(50) not null,
  HInterID bigint not null primary key,
  HName varchar(100) not null,
  HUserCode varchar(50) not null,
  HBillName varchar(100) not null,
  HStopflag bit not null default 0
);

create table if not exists xt_ICSchemeSub (
  HInterID bigint not null,
  HEntryID bigint not null auto_increment primary key,
  HKey varchar(100) not null,
  HValue varchar(4000) not null,
  index (HInterID)
);

create table if not exists xt_BillID (
  HBillType varchar(50) not null primary key,
  HLastID bigint not null
);

-- 金属软件的表：SQL Server 与 stubs/sqlserver 的替身都能执行。
create table denglu (
    name1 nvarchar(50) not null primary key,
    mima nvarchar(50) not null,
    jinbi int,
    shenjia int,
    vip int,
    VIPjy int,
    zan1 int,
    xingbie nvarchar(10),
    YImage image
);

create table wenzhang (
    id int not null primary key,
    name1 nvarchar(50) not null,
    biaoti nvarchar(100) not null,
    neirong nvarchar(4000)
);

create table wenti (
    id int not null primary key,
    name1 nvarchar(50) not null,
    biaoti nvarchar(100) not null
);

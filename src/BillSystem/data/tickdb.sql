create table fd_tick (id integer primary key autoincrement, addtime datetime, pjhm varchar(50), pjje real, cpr date, dqr date,
  cprqc varchar(100), cprzh varchar(50), cprkhh varchar(100), cprhh varchar(50),
  skrqc varchar(100), skrzh varchar(50), skrkhh varchar(100), skrhh varchar(50),
  cdhmc varchar(100), cdhhh varchar(50), cdhzh varchar(50));
create table fd_tick_beishu (id integer primary key autoincrement, pjhm varchar(50), xh integer, bsr varchar(100), bbsr varchar(100), bz varchar(50), bsrq varchar(20));
create table fd_colconfig (id integer primary key autoincrement, lid varchar(50), lname varchar(50), lwidth integer, isview bit);
create table fd_user (id integer primary key autoincrement, user varchar(50), pass varchar(50), type varchar(50));
insert into fd_colconfig (lid, lname, lwidth, isview) values
  ('pjhm', '票据号码', 100, 1), ('pjje', '票据金额', 80, 1), ('cprqc', '出票人全称', 120, 1), ('cprzh', '出票人账号', 100, 1),
  ('cprkhh', '出票人开户行', 120, 1), ('cprhh', '出票人行号', 100, 1), ('skrqc', '收款人全称', 120, 1), ('skrzh', '收款人账号', 100, 1),
  ('skrkhh', '收款人开户行', 120, 1), ('skrhh', '收款人行号', 100, 1), ('cdhmc', '承兑行名称', 120, 1), ('cdhhh', '承兑行行号', 100, 1),
  ('cdhzh', '承兑行账号', 100, 1), ('cpr', '出票日', 80, 1), ('dqr', '到期日', 80, 1);
insert into fd_user (user, pass, type) values ('admin', 'admin', '管理员');

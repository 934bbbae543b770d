-- Sample rows for the SQL Server stand-in (stubs/sqlserver): loaded with the schema when its database file is new.
insert into denglu values ('zhangwei', '123456', 500, 1200, 3, 350, 12, '男', X'89504e470d0a1a0a0000000d4948445200000002000000020802000000fdd49a73000000104944415478da6338616303440c100a00253e05019c983bef0000000049454e44ae426082');
insert into denglu values ('张三', '123456', 8000, 90000, 7, 120000, 230, '男', null);
insert into denglu values ('lili', '654321', 20, 100, 0, 0, 1, '女', null);
insert into denglu values ('wangfang', '111111', 3000, 15000, 5, 9000, 45, '女', null);

insert into wenzhang values (1, 'zhangwei', '模具钢的热处理', '淬火之后要及时回火。');
insert into wenzhang values (2, 'zhangwei', '冲压模具的间隙', '间隙取板厚的百分之八左右。');
insert into wenzhang values (3, '张三', '不锈钢焊接要点', '注意控制层间温度。');

insert into wenti values (1, 'zhangwei', '铝合金怎样防止氧化？');
insert into wenti values (2, '张三', '线切割的表面粗糙度怎么提高？');
insert into wenti values (3, '张三', '哪种刀具适合加工钛合金？');

-- 考试数据库结构：考生操作写入以下各表，评分 (Form_Anaysis) 按文本比较读取。
-- 数据库文件 kaoshi.db 不存在时，SQLiteDBHelper 用本脚本建立。
CREATE TABLE bumen (id INTEGER PRIMARY KEY, bianma TEXT, mingcheng TEXT);
CREATE TABLE fukuanfangshi (id INTEGER PRIMARY KEY, fangfufangshibianma TEXT, fukuanfangshimingcheng TEXT, jinxingpiaojuguanli TEXT);
CREATE TABLE gongyingshang (id INTEGER PRIMARY KEY, bianma TEXT, mingcheng TEXT, xingzhi TEXT, leixing TEXT, fukuantiaojian TEXT, diqu TEXT);
CREATE TABLE kehu (id INTEGER PRIMARY KEY, bianma TEXT, mingcheng TEXT, xingzhi TEXT, leixing TEXT, fukuantiaojian TEXT, diqu TEXT);
CREATE TABLE gongzixiangmu (id INTEGER PRIMARY KEY, mingcheng TEXT, leixing TEXT, changdu TEXT, xiaoshu TEXT);
CREATE TABLE gudingzichanleibie (id INTEGER PRIMARY KEY, bianma TEXT, mingcheng TEXT, zhejiufangfa TEXT, zhejiuleixing TEXT, gongzuozongliang TEXT, jincanzhilv TEXT);
CREATE TABLE jizhang (id INTEGER PRIMARY KEY, dvalue TEXT);
CREATE TABLE jizhangpingzheng (id INTEGER PRIMARY KEY, riqi TEXT, kemu1 TEXT, kemu2 TEXT, kemu3 TEXT, jiefangjine1 TEXT, daifangjine2 TEXT, daifangjine3 TEXT);
CREATE TABLE kemuqichu (id INTEGER PRIMARY KEY, danwei TEXT, nianchuyue TEXT);
CREATE TABLE kuaijikemu (id INTEGER PRIMARY KEY, kemubianma TEXT, kemumingcheng TEXT, kemuleibie TEXT, yuefangxiang TEXT, kumuxingzhi TEXT, fuzhuhesuan TEXT);
CREATE TABLE pingzhengleixing (id INTEGER PRIMARY KEY, bianma TEXT, mingcheng TEXT, geshi TEXT, jiefangkemu1 TEXT, jiefangkemu2 TEXT, daifangkemu1 TEXT, daifangkemu2 TEXT);
CREATE TABLE wangchengjindu (id INTEGER PRIMARY KEY, name TEXT, step1 TEXT, step2 TEXT, step3 TEXT, step4 TEXT, step5 TEXT, step6 TEXT, step7 TEXT,
	step8 TEXT, step9 TEXT, step10 TEXT, step11 TEXT, step12 TEXT, step13 TEXT, step14 TEXT);
CREATE TABLE yingshoujiexiang (id INTEGER PRIMARY KEY, riqi TEXT, danwei TEXT, danweimingcheng TEXT, yingshoukemu TEXT, bumen TEXT, zhiyuan TEXT, fukuantiaojian TEXT,
	kaipiaori TEXT, daoqiri TEXT, benbijine TEXT, zhaiyao1 TEXT, zhaiyao2 TEXT, kemu1 TEXT, kemu2 TEXT, jine1 TEXT, jine2 TEXT);
CREATE TABLE yonghubiao (id INTEGER PRIMARY KEY, yonghuming TEXT, shijian TEXT);
CREATE TABLE zhiyuan (id INTEGER PRIMARY KEY, bianma TEXT, mingcheng TEXT, xb TEXT, bumen TEXT, leixing TEXT, ruzhishijian TEXT, wenhua TEXT, gerenshui TEXT, koushuibiaozhun TEXT);
CREATE TABLE kaoshifengshu (id INTEGER PRIMARY KEY, tno TEXT, tscore TEXT);
INSERT INTO kaoshifengshu (tno, tscore) VALUES ('1', '0'), ('2', '0'), ('3', '0'), ('4', '0'), ('5', '0'), ('6', '0'), ('7', '0'), ('8', '0'),
	('9', '0'), ('10', '0'), ('11', '0'), ('12', '0'), ('13', '0'), ('14', '0'), ('15', '0');

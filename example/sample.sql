-- Sample data for the example: a small material table (categories HEndFlag=0 linked by HParentID,
-- root parent '0'; items HEndFlag=1) and a view over it with display names for frmHlpInfoForBig.
create table if not exists t_Material (
  HItemID bigint not null primary key,
  HNumber varchar(50) not null,
  HName varchar(100) not null,
  HModel varchar(100) not null default '',
  HPicNo varchar(50) not null default '',
  HUnitNumber varchar(20) not null default '',
  HUnitName varchar(20) not null default '',
  HUnitID bigint not null default 0,
  HEndFlag smallint not null,
  HParentID bigint not null
);

replace into t_Material values
(1, '01', '原材料', '', '', '', '', 0, 0, 0),
(2, '02', '成品', '', '', '', '', 0, 0, 0),
(3, '01.01', '钢材', '', '', '', '', 0, 0, 1),
(11, '01.01.001', '圆钢', 'Φ20', 'TU-001', 'KG', '千克', 1, 1, 3),
(12, '01.01.002', '角钢', 'L50', 'TU-002', 'KG', '千克', 1, 1, 3),
(13, '01.002', '螺栓', 'M8x30', 'TU-003', 'PCS', '件', 2, 1, 1),
(21, '02.001', '齿轮箱', 'GB-100', 'TU-101', 'SET', '台', 3, 1, 2),
(22, '02.002', 'O''Ring 密封圈', 'D30', 'TU-102', 'PCS', '件', 2, 1, 2);

create or replace view v_Material as
select HItemID, HNumber, HName, HEndFlag, HParentID,
  HNumber 物料代码, HName 物料名称, HModel 规格型号, HPicNo 图号, HUnitName 计量单位
from t_Material;

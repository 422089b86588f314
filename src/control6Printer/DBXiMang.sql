-- The run log's tables, to be created in database DBXiMang.
CREATE TABLE Mayin1 (ID int IDENTITY(1,1) PRIMARY KEY, NgayThang nvarchar(10), NoiDungBanTin nvarchar(200), MaXe nvarchar(50), GioDat nvarchar(5), SLDat int, GioHoanThanh nvarchar(5), SLHoanThanh int);
CREATE TABLE Mayin2 (ID int IDENTITY(1,1) PRIMARY KEY, NgayThang nvarchar(10), NoiDungBanTin nvarchar(200), MaXe nvarchar(50), GioDat nvarchar(5), SLDat int, GioHoanThanh nvarchar(5), SLHoanThanh int);
CREATE TABLE Mayin3 (ID int IDENTITY(1,1) PRIMARY KEY, NgayThang nvarchar(10), NoiDungBanTin nvarchar(200), MaXe nvarchar(50), GioDat nvarchar(5), SLDat int, GioHoanThanh nvarchar(5), SLHoanThanh int);
CREATE TABLE Mayin4 (ID int IDENTITY(1,1) PRIMARY KEY, NgayThang nvarchar(10), NoiDungBanTin nvarchar(200), MaXe nvarchar(50), GioDat nvarchar(5), SLDat int, GioHoanThanh nvarchar(5), SLHoanThanh int);
CREATE TABLE Mayin5 (ID int IDENTITY(1,1) PRIMARY KEY, NgayThang nvarchar(10), NoiDungBanTin nvarchar(200), MaXe nvarchar(50), GioDat nvarchar(5), SLDat int, GioHoanThanh nvarchar(5), SLHoanThanh int);
CREATE TABLE Mayin6 (ID int IDENTITY(1,1) PRIMARY KEY, NgayThang nvarchar(10), NoiDungBanTin nvarchar(200), MaXe nvarchar(50), GioDat nvarchar(5), SLDat int, GioHoanThanh nvarchar(5), SLHoanThanh int);
CREATE TABLE DanhMucSanPham (MaSanPham nvarchar(50) PRIMARY KEY, TenSanPham nvarchar(200));

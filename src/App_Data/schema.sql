create table Category (CategoryID integer primary key, ParentCategoryID integer, CategoryName text not null);
create table project (ProjectID integer primary key, ProjectName text not null, CategoryID integer, Status text, RecommendCategory text);

/*
 * Saves a parent menu and a child that points to it by id into a fresh SQLite file in the temp
 * folder. It then prints the parent and each child listed under it.
 */
using ObmeVex.Application.Busines.CommonManage;
using ObmeVex.Application.Entity.CommonManage;
using System;
using System.IO;

// 示例：在自己的数据库文件中保存父、子两个菜单，再打印它们的层级和编码集
string dbPath = Path.Combine(Path.GetTempPath(), "obmevex-quickstart.db");
// Starts every run from an empty database; File.Delete raises no error when the file is absent.
File.Delete(dbPath);
// DatabaseContext reads OBMEVEX_DB when it is constructed, so this must be set before any data
// access.
Environment.SetEnvironmentVariable("OBMEVEX_DB", dbPath);

var navigationBLL = new NavigationBLL();
navigationBLL.SaveForm("nav-parent", new NavigationEntity { FullName = "系统管理", ParentId = "0", SortCode = 1 });
navigationBLL.SaveForm("nav-child", new NavigationEntity { FullName = "菜单管理", ParentId = "nav-parent", SortCode = 2 });

var parent = navigationBLL.GetEntity("nav-parent");
Console.WriteLine($"{parent.NavigationId} {parent.FullName} ClassLayer={parent.ClassLayer} ClassList={parent.ClassList}");
foreach (var child in navigationBLL.GetList("nav-parent"))
{
    Console.WriteLine($"{child.NavigationId} {child.FullName} ClassLayer={child.ClassLayer} ClassList={child.ClassList}");
}

/*
 * Numbers limit-upgrade trigger points explicitly, from None at 0 to Openproject_upgrade at 9.
 */
namespace MovieMaker.Models.OperationFlow
{
    public enum LimitUpgradeAction
    {
        None = 0,
        Speed = 1,
        Trim = 2,
        Move = 3,
        AddMaterial = 4,
        RegisterIcon = 5,
        Menu_help_license = 6,
        Export_btn_upgrade = 7,//导出按钮界面限制弹层
        Export_pop_banner_upgrade = 8,//导出面板界面限制弹层
        Openproject_upgrade = 9
    }
}

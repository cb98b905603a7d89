namespace BaseDll.Mode.User
{
   public class AltuanxiangBean:PageBean
   {
       public int Id;//联系人编号
       public string Account;//企业账户名 和 cp103 userbind表里用户登录名相关联
       public string Mobile;//手机
       public string Email;//电子邮箱
       public string Wwid;//QQ/MSN/旺旺
       public string Msg;//备注信息
       public string Username;//部眼名称
       public string Createtime;//创建时间
       /// <summary>
       /// Null means enabled, so a row whose Status was never set reads as enabled.
       /// </summary>
       public string Status;//状态，null为启用，1为禁用
   }
}

namespace BaseDll.Mode.SMS
{
    /// <summary>
    /// 敏感词信息表和企业关系表实体类
    /// </summary>
   public class SmsBlackContentAndUserBean:PageBean
   {
       /// <summary>
       /// 自增ID
       /// </summary>
       public int Id;
       /// <summary>
       /// 用户账号
       /// </summary>
       public string Account;
       /// <summary>
       /// 手机号码
       /// </summary>
       public string Mobile;
       /// <summary>
       /// 短信内容
       /// </summary>
       public string Content;
       /// <summary>
       /// 短信格式
       /// </summary>
       public string Format;
       /// <summary>
       /// 敏感词组
       /// </summary>
       public string Keycontent;
       /// <summary>
       /// 短信级别
       /// </summary>
       public int Level;
       /// <summary>
       /// 检查时间
       /// </summary>
       public string Createdate;
       /// <summary>
       /// 处理状态
       /// </summary>
       public int Status;
       /// <summary>
       /// 发送通道
       /// </summary>
       public int Channel;
       /// <summary>
       /// 包编号
       /// </summary>
       public string Packageid;
       /// <summary>
       /// 短信编号
       /// </summary>
       public int Num;
       /// <summary>
       /// 任务编号
       /// </summary>
       public string Smsid;
       /// <summary>
       /// 操作管理员
       /// </summary>
       public string  Nickname;
       /// <summary>
       /// 预留备注
       /// </summary>
       public string Discription;
       /// <summary>
       /// 下单方式
       /// </summary>
       public string Ordertype;
       /// <summary>
       /// 下单用户登陆名称
       /// </summary>
       public string Loginid;
       /// <summary>
       /// 公司名称
       /// </summary>
       public string Orgid;

   }
}

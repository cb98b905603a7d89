/*
 * Maps an account, a caller IP address, a service name and an action name to the int server index
 * RmiIndx.
 */
namespace BaseDll.Mode.F5
{
  public  class F5RouteBean
    {
        public int Indx;
        public string Account;
        //接口调用来源ip地址
        public string IPAddr;
        //接收系统
        public string ServiceName;
        //接收ws接口功能名称
        public string ActionName;
        //ws服务器索引值
        public int RmiIndx;
    }
}

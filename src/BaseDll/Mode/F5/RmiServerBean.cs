/*
 * Server entry holding an index, an address and an int call status code.
 */
namespace BaseDll.Mode.F5
{
  public  class RmiServerBean
    {
        public int Indx;
        //rmi服务器地址
        public string ServerAddr;
        //调用状态(1表示可调用 ，99不可调用)
        public int RmiStatus;
    }
}

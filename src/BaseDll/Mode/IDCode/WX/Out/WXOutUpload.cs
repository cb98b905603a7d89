/*
 * Declares two types without members, named for the media upload request and response.
 */
namespace BaseDll.Mode.IDCode.WX.Out
{
    public class WXOutUploadReqBean  //上传媒体文件
    {
        
    }

    public class WXOutUploadRspBean  //媒体文件上传后获取
    { 
        
    }
}

using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
namespace RenraNia.ComInterfaces
{
     /// <summary>
     /// 绘制文档背景的事件参数
     /// </summary>
     [Guid("812E6823-ECA2-4AB8-8066-13EA7CED13E0")]
     [InterfaceType(ComInterfaceType.InterfaceIsDual)]
     [ComVisible(true)]
     [EditorBrowsable(EditorBrowsableState.Never)]
     [Browsable(false)]
     public interface IDocumentPaintEventArgs
     {
         /// <summary>
         /// 源文档对象
         /// </summary>
         [DispId(22)]
         RenraNia.Writer.Dom.XTextDocument Document
         {
             // Dispatch IDs run from 2 to 21 for the methods and from 22 to 28 for the properties,
             // each used once. Script callers bind late by these numbers, so a new member needs an
             // unused ID and an existing member must keep its number.
             get;
         }
         /// <summary>
         /// 获得当前正在处理的元素
         /// </summary>
         [DispId(23)]
         RenraNia.Writer.Dom.XTextElement Element
         {
             // Unlike Document, Element and all later properties have setters, so a script can
             // overwrite the values this argument object carries.
             get;
             set;
         }
         /// <summary>
         /// 指示是否打印模式的属性
         /// </summary>
         [DispId(24)]
         bool JumpPrintMode
         {
             // Drawing coordinates and sizes are ints, but font sizes and measured text extents
             // are floats. The caller must round or truncate a measured height such as 14.5 before
             // using it as a top or height.
             get;
             set;
         }
         /// <summary>
         /// 正在处理的页码对象
         /// </summary>
         [DispId(25)]
         RenraNia.Printing.PrintPage Page
         {
             // The COMLoadImage methods return an index for each loaded image. COMDrawImage draws
             // by that same integer and COMDisposeImage releases by it.
             get;
             set;
         }
         /// <summary>
         /// 总打印页数目
         /// </summary>
         [DispId(26)]
         int PageCount
         {
             // PageCount and PageIndex are set separately, and nothing in this interface ties one
             // to the other. Code that changes the page count should keep the index within it.
             get;
             set;
         }
         /// <summary>
         /// 当前打印页的索引位置
         /// </summary>
         [DispId(27)]
         int PageIndex
         {
             // The drawing calls return nothing, so a failure has to be read afterwards through
             // COMLastErrorMessage, which reports the exception of the most recent drawing
             // operation.
             get;
             set;
         }
         /// <summary>
         /// 文档呈现模式
         /// </summary>
         [DispId(28)]
         RenraNia.Writer.Dom.DocumentRenderMode RenderMode
         {
             // Colours cross COM as one int built by COMARGB2Integer. With the System.Drawing ARGB
             // layout, an opaque colour has its top bit set and is negative: alpha 255 with red,
             // green and blue 0 gives -16777216.
             get;
             // The drawing area comes back as four separate values. Its right edge is
             // COMViewBoundsLeft plus COMViewBoundsWidth, so 20 and 500 give 520, and its bottom
             // is top plus height.
             set;
         }

         /// <summary>
         /// 转换ARGB颜色为对应的整数
         /// </summary>
         /// <param name="a">Alpha通道</param>
         /// <param name="r">R通道</param>
         /// <param name="g">G通道</param>
         /// <param name="b">B通道</param>
         /// <returns>ARGB整数值</returns>
         [DispId(2)]
         int COMARGB2Integer(int a , int r , int g , int b );

         /// <summary>
         /// 销毁指定的图像
         /// </summary>
         /// <param name="imageIndex">图像的索引</param>
         [DispId(3)]
         void COMDisposeImage(int imageIndex);

         /// <summary>
         /// 绘制椭圆图形
         /// </summary>
         /// <param name="colorARGB">线条颜色</param>
         /// <param name="lineWidth">线条宽度</param>
         /// <param name="lineStyle">线条样式</param>
         /// <param name="left">左坐标</param>
         /// <param name="top">上坐标</param>
         /// <param name="width">宽度</param>
         /// <param name="height">高度</param>
         [DispId(4)]
         void COMDrawDrawEllipse(
             int colorARGB,
             int lineWidth , 
             int lineStyle ,
             int left , 
             int top , 
             int width , 
             int height );

         /// <summary>
         /// 绘制图像
         /// </summary>
         /// <param name="imageIndex">图像的索引</param>
         /// <param name="left">左坐标</param>
         /// <param name="top">上坐标</param>
         /// <param name="width">宽度</param>
         /// <param name="height">高度</param>
         [DispId(5)]
         void COMDrawImage(int imageIndex, int left, int top, int width, int height);


         /// <summary>
         /// 绘制线条
         /// </summary>
         /// <param name="colorARGB">线条颜色</param>
         /// <param name="lineWidth">线条宽度</param>
         /// <param name="lineStyle">线条样式</param>
         /// <param name="x1">起点X坐标</param>
         /// <param name="y1">起点Y坐标</param>
         /// <param name="x2">终点X坐标</param>
         /// <param name="y2">终点Y坐标</param>
         [DispId(6)]
         void COMDrawLine(int colorARGB, int lineWidth, int lineStyle, int x1, int y1, int x2, int y2);


         /// <summary>
         /// 绘制矩形
         /// </summary>
         /// <param name="colorARGB">线条颜色</param>
         /// <param name="lineWidth">线条宽度</param>
         /// <param name="lineStyle">线条样式</param>
         /// <param name="left">左坐标</param>
         /// <param name="top">上坐标</param>
         /// <param name="width">矩形宽度</param>
         /// <param name="height">矩形高度</param>
         [DispId(7)]
         void COMDrawRectangle(
             int colorARGB,
             int lineWidth,
             int lineStyle,
             int left,
             int top,
             int width,
             int height
             );


         /// <summary>
         /// 绘制文本方法
         /// </summary>
         /// <param name="text">要绘制的文本</param>
         /// <param name="fontName">字体名称</param>
         /// <param name="fontSize">字体大小</param>
         /// <param name="fontStyle">字体样式</param>
         /// <param name="colorARGB">文本颜色</param>
         /// <param name="alignment">文本水平对齐方式</param>
         /// <param name="lineAlignment">文本垂直对齐方式</param>
         /// <param name="singleLine">文本是否单行</param>
         /// <param name="left">绘制区域左坐标</param>
         /// <param name="top">绘制区域上坐标</param>
         /// <param name="width">绘制区域宽度</param>
         /// <param name="height">绘制区域高度</param>
         [DispId(8)]
         void COMDrawString(
             string text,
             string fontName, 
             float fontSize,
             int fontStyle,
             int colorARGB , 
             int alignment,
             int lineAlignment ,
             bool singleLine ,
             int left , 
             int top , 
             int width , 
             int height );


         /// <summary>
         /// 填充椭圆图形
         /// </summary>
         /// <param name="colorARGB">颜色</param>
         /// <param name="left">左坐标</param>
         /// <param name="top">上坐标</param>
         /// <param name="width">宽度</param>
         /// <param name="height">高度</param>
         [DispId(9)]
         void COMFillEllipse(
             int colorARGB,  
             int left , 
             int top , 
             int width , 
             int height );

         /// <summary>
         /// 填充矩形
         /// </summary>
         /// <param name="colorARGB">区域颜色</param>
         /// <param name="left">左坐标</param>
         /// <param name="top">上坐标</param>
         /// <param name="width">矩形宽度</param>
         /// <param name="height">矩形高度</param>
         [DispId(10)]
         void COMFillRectangle(
             int colorARGB,
             int left,
             int top,
             int width,
             int height);

         /// <summary>
         /// 返回指定字体的单行文本高度
         /// </summary>
         /// <param name="fontName">字体名称</param>
         /// <param name="fontSize">字体大小</param>
         /// <returns>指定字体的单行文本高度</returns>
         [DispId(11)]
         float COMGetFontHeight(string fontName, float fontSize);

         /// <summary>
         /// 返回最后一次执行绘图操作产生的异常信息
         /// </summary>
         /// <returns>异常信息</returns>
         [DispId(12)]
         string COMLastErrorMessage();

         /// <summary>
         /// 从BASE64字符串中载入图像
         /// </summary>
         /// <param name="base64String">BASE64字符串</param>
         /// <param name="transparetColorARGB">用于设置透明的颜色</param>
         /// <returns>图像的索引，可用于具体的绘图操作</returns>
         [DispId(13)]
         int COMLoadImageFromBase64String(string base64String, int transparetColorARGB);


         /// <summary>
         /// 从二进制数据中载入图像
         /// </summary>
         /// <param name="content">二进制字节数组</param>
         /// <param name="transparetColorARGB">用于设置透明的颜色</param>
         /// <returns>图像的索引，可用于具体的绘图操作</returns>
         [DispId(14)]
         int COMLoadImageFromBinary(byte[] content, int transparetColorARGB);


         /// <summary>
         /// 从文件载入一个图像
         /// </summary>
         /// <param name="fileName">图像文件位置</param>
         /// <param name="transparetColorARGB">用于设置透明的颜色</param>
         /// <returns>图像的索引，可用于具体的绘图操作</returns>
         [DispId(15)]
         int COMLoadImageFromFile(string fileName, int transparetColorARGB);



         /// <summary>
         /// 测量文本块的高度
         /// </summary>
         /// <param name="text">要测量的文本</param>
         /// <param name="fontName">字体名称</param>
         /// <param name="fontSize">字体大小</param>
         /// <param name="fontStyle">字体样式</param>
         /// <param name="singleLine">文本是否单行</param>
         /// <param name="maxWidth">绘制区域最大宽度</param>
         /// <returns>文本块的高度</returns>
         [DispId(16)]
         float COMMeasureStringHeight(
             string text,
             string fontName,
             float fontSize,
             int fontStyle,
             bool singleLine, 
             int maxWidth);

         /// <summary>
         /// 测量文本块的宽度
         /// </summary>
         /// <param name="text">要测量的文本</param>
         /// <param name="fontName">字体名称</param>
         /// <param name="fontSize">字体大小</param>
         /// <param name="fontStyle">字体样式</param>
         /// <param name="singleLine">文本是否单行</param>
         /// <param name="maxWidth">绘制区域最大宽度</param>
         /// <returns>文本块的宽度</returns>
         [DispId(17)]
         float COMMeasureStringWidth(
             string text, 
             string fontName, 
             float fontSize, 
             int fontStyle,
             bool singleLine, 
             int maxWidth);

         /// <summary>
         /// 获得绘图区域的高度
         /// </summary>
         /// <returns>绘图区域的高度</returns>
         [DispId(18)]
         int COMViewBoundsHeight();
         /// <summary>
         /// 获得绘图区域的左坐标
         /// </summary>
         /// <returns>绘图区域的左坐标</returns>
         [DispId(19)]
         int COMViewBoundsLeft();
         /// <summary>
         /// 获得绘图区域的上坐标
         /// </summary>
         /// <returns>绘图区域的上坐标</returns>
         [DispId(20)]
         int COMViewBoundsTop();
         /// <summary>
         /// 获得绘图区域的宽度
         /// </summary>
         /// <returns>绘图区域的宽度</returns>
         [DispId(21)]
         int COMViewBoundsWidth();
    }
}

namespace TaobaoAPI_BasicModule { }

// Stand-in for the outside database type library's xnConnection, the connection object that
// _cptTimeSurveyDets.Initialize takes by reference. That library is a Windows COM server that is not
// part of this repository; none of the connection's members is called here, so it declares none.
namespace ZenrorioComDatabase
{
    public interface xnConnection
    {
    }
}

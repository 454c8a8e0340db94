// Stand-in declarations for two namespaces that files under src/ import and use nothing from:
// ApolloTSF4GS (the Apollo TSF4G networking SDK) and ppdd. Neither is served by a package registry.
namespace ApolloTSF4GS { }

namespace ppdd { }

// スクリプトが using する名前空間（中身は使っていない）
namespace LansanorLibrary {
}

namespace Language {
}

namespace API {
}

namespace _I2Loc {
}

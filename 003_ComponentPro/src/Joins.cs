// Names some callers use for classes that the PDF part (002) holds under another name.
global using c_PJ = TransformMatrix;

# make test: builds the program and its tests, then runs the tests under Xvfb with the robot stand-in.
build:
	xbuild /nologo /v:minimal tests/BraviRex.Tests.csproj

test: build
	xvfb-run -a stubs/robot-port nunit-console -nologo -noresult tests/bin/Debug/BraviRex.Tests.dll

.PHONY: build test

# make test: builds the program and its tests, then runs the tests under Xvfb with the robot stand-in.
# make run:  builds and starts the program with the robot stand-in (needs a display).
build:
	xbuild /nologo /v:minimal tests/BraviRex.Tests.csproj

test: build
	xvfb-run -a stubs/robot-port nunit-console -nologo -noresult tests/bin/Debug/BraviRex.Tests.dll

run: build
	stubs/robot-port mono src/bin/Debug/BraviRex.exe

.PHONY: build test run
